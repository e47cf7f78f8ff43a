// Stand-in for the Decisions server that loads modules (which can't be had). It scans the module for its
// AutoRegister... attributes, prints one line per registration, and serves each [AutoRegisterService] class
// over SOAP 1.1 with SoapCore at <base url>/<service name>, where ASP.NET Core's --urls says.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using DecisionsFramework;
using DecisionsFramework.Design.Flow;
using DecisionsFramework.ServiceLayer;
using DecisionsFramework.Utilities.AOP;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using SoapCore;
using SoapCore.Extensibility;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<IOperationInvoker, LoggingOperationInvoker>();

List<(Type Type, AutoRegisterServiceAttribute Service)> services = new List<(Type, AutoRegisterServiceAttribute)>();
foreach (Type type in Assembly.Load("Decisions.Tests").GetTypes())
{
    foreach (AutoRegisterAttribute element in type.GetCustomAttributes<AutoRegisterAttribute>())
        Console.WriteLine(element.GetType().Name.Replace("Attribute", "") + ": \"" + element.Name + "\" in category \"" + element.Category + "\" (" + type.FullName + ")");

    AutoRegisterMethodsOnClassAttribute methods = type.GetCustomAttribute<AutoRegisterMethodsOnClassAttribute>();
    if (methods != null)
        Console.WriteLine("AutoRegisterMethodsOnClass: " + type.FullName + " in category \"" + methods.Category + "\": "
            + string.Join(", ", type.GetMethods(BindingFlags.Public | BindingFlags.Static).Select(method => method.Name)));

    AutoRegisterServiceAttribute service = type.GetCustomAttribute<AutoRegisterServiceAttribute>();
    if (service != null)
    {
        builder.Services.AddSingleton(type);
        services.Add((type, service));
    }
}

WebApplication app = builder.Build();
foreach ((Type type, AutoRegisterServiceAttribute service) in services)
{
    // The cast avoids an ambiguous overload on WebApplication.
    ((IApplicationBuilder)app).UseSoapEndpoint(type, options =>
    {
        options.Path = "/" + service.Name;
        options.EncoderOptions = new[] { new SoapEncoderOptions { MessageVersion = MessageVersion.Soap11, WriteEncoding = System.Text.Encoding.UTF8 } };
        options.SoapSerializer = SoapSerializer.DataContractSerializer;
    });
}

await app.StartAsync();
foreach ((Type type, AutoRegisterServiceAttribute service) in services)
    Console.WriteLine("AutoRegisterService: \"" + service.Name + "\" (" + type.FullName + "), contract " + service.Contract.FullName
        + ", at " + string.Join(", ", app.Urls.Select(url => url.TrimEnd('/') + "/" + service.Name)));
await app.WaitForShutdownAsync();

// Logs each call to a service class marked [LogBeforeMethod] or [LogAfterMethod], before and after it runs.
class LoggingOperationInvoker : IOperationInvoker
{
    private readonly IOperationInvoker invoker = new DefaultOperationInvoker();
    private readonly Log log = new Log("DecisionsServer");

    public async Task<object> InvokeAsync(MethodInfo method, object instance, object[] arguments)
    {
        Type type = instance.GetType();
        string call = "[" + type.Name + "] [" + method.Name + "]";
        if (type.IsDefined(typeof(LogBeforeMethodAttribute)))
            log.LogDebug(null, call + " before");
        try
        {
            return await invoker.InvokeAsync(method, instance, arguments);
        }
        finally
        {
            if (type.IsDefined(typeof(LogAfterMethodAttribute)))
                log.LogDebug(null, call + " after");
        }
    }
}
