// Runs the .NET client library's TestServiceClient against TestService at the base URL given as the argument.
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using Decisions.Tests;
using DecisionsFramework;
using DecisionsFramework.Data.ORMapper;
using DecisionsFramework.ServiceLayer.Utilities;

// Exercises the service client from start to finish. An optional argument, trimmed of trailing
// slashes and given one slash, sets the base URL. A session context from fixed credentials is then
// passed to each data call. Two records are saved, listed, filtered, searched, checked and one is
// deleted. A timed call and a failing call close the run.
if (args.Length > 0)
    ServiceClientFactory.BaseUrl = args[0].TrimEnd('/') + "/";
TestServiceClient client = new TestServiceClient();

Console.WriteLine("guest context: " + client.GetGuestUserContext().GetType().Name);
AbstractUserContext user = client.GetSessionUserContext("admin", "admin");
Console.WriteLine("session context: " + user.GetType().Name + " for " + user.UserID);

// Each record is keyed by name, which Exists, GetByID and Delete use below.
client.Save(user, new TestData { EntityName = "First", EntityFolderID = "Folder1" });
client.Save(user, new TestData { EntityName = "Second", EntityFolderID = "Folder2" });
Console.WriteLine("all: " + string.Join(", ", client.GetAll(user).Select(data => data.EntityName + " in " + data.EntityFolderID)));
Console.WriteLine("in Folder1: " + string.Join(", ", client.GetByFolderID(user, "Folder1").Select(data => data.EntityName)));
Console.WriteLine("search 'sec' (StartsWith): " + string.Join(", ", client.Search(user, "sec", QueryMatchType.StartsWith).Select(data => data.EntityName)));
Console.WriteLine("exists First: " + client.Exists(user, "First"));
Console.WriteLine("by id Second: " + client.GetByID(user, "Second").EntityFolderID);
client.Delete(user, "First");
Console.WriteLine("exists First after delete: " + client.Exists(user, "First"));

// The elapsed time covers the whole round trip, not only the requested sleep.
Stopwatch watch = Stopwatch.StartNew();
client.Sleep(200);
Console.WriteLine("Sleep(200) took " + watch.ElapsedMilliseconds + " ms");
// Only FaultException is caught, so any other error ends the program.
try
{
    client.Fail(100);
}
catch (FaultException e)
{
    Console.WriteLine("Fail(100) error: " + e.Message);
}
