// Stand-in for the Decisions platform's DecisionsFramework (which can't be had): logging, call profiling,
// client settings and dates, as the client libraries call them.
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using DecisionsFramework.Utilities;

namespace DecisionsFramework
{
    public class Log
    {
        private readonly string name;

        public Log(string name)
        {
            this.name = name;
        }

        public void LogDebug(object context, string message)
        {
            Console.Error.WriteLine("DEBUG [" + name + "] " + message);
        }

        public void LogError(object context, Exception exception, string message)
        {
            Console.Error.WriteLine("ERROR [" + name + "] " + message + " - " + exception.GetType().FullName + ": " + exception.Message.Replace(Environment.NewLine, " "));
        }
    }

    public static class ClientsProfiler
    {
        private static readonly Log log = new Log("ClientsProfiler");
        private static readonly ConcurrentDictionary<string, DateTime> started = new ConcurrentDictionary<string, DateTime>();
        private static long lastCall;

        public static string CreateApiCall(string contract, string method)
        {
            return contract + "." + method + "#" + Interlocked.Increment(ref lastCall);
        }

        public static void CallingApi(string callId)
        {
            started[callId] = DateUtilities.Now();
        }

        public static void Done(string callId)
        {
            if (started.TryRemove(callId, out DateTime start))
                log.LogDebug(null, callId + " took " + (DateUtilities.Now() - start).TotalMilliseconds + " ms");
        }
    }

    public static class ServiceClientFactory
    {
        public static Binding Binding { get; set; } = new BasicHttpBinding();
        public static string BaseUrl { get; set; } = "http://localhost:5080/";
    }
}

namespace DecisionsFramework.SL
{
    public static class ServiceClientFactory
    {
        public static Binding Binding { get; set; } = new BasicHttpBinding();
        public static string BaseUrl { get; set; } = "http://localhost:5080/";
    }
}

namespace DecisionsFramework.Utilities
{
    public static class DateUtilities
    {
        public static DateTime Now()
        {
            return DateTime.Now;
        }
    }
}
