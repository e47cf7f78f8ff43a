/*
 * Picks a free loopback port, starts the built host with dotnet and --urls on that port, and
 * blocks until the host's output shows it has started. All standard output is collected under a
 * lock and exposed as StartupOutput. xUnit shares one instance across a test class and calls
 * Dispose when the class is done, which kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Backend.Tests
{
    // Starts the host stand-in, as built beside these tests, on a free loopback port, and stops it at the end.
    public sealed class HostFixture : IDisposable
    {
        private readonly Process process;
        private readonly StringBuilder output = new StringBuilder();

        public HostFixture()
        {
            // Binding to port 0 makes the operating system pick a free port. The listener is
            // stopped at once so the host can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";

            DirectoryInfo testOutput = new DirectoryInfo(AppContext.BaseDirectory);
            // Goes up five levels from the test output folder, bin/<configuration>/<framework>
            // under the test project, to the repository root. It then goes into the host's bin
            // folder with the same configuration and framework names.
            string hostOutput = Path.Combine(testOutput.FullName, "../../../../../stubs/DecisionsServer/bin", testOutput.Parent.Name, testOutput.Name);
            ProcessStartInfo start = new ProcessStartInfo("dotnet", "DecisionsServer.dll --urls " + BaseUrl.TrimEnd('/'))
            {
                WorkingDirectory = hostOutput,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            ManualResetEventSlim started = new ManualResetEventSlim();
            process = new Process { StartInfo = start };
            process.OutputDataReceived += (sender, e) =>
            {
                // Output events arrive on a background thread while tests read StartupOutput,
                // hence the lock.
                lock (output)
                    output.AppendLine(e.Data);
                // Data is null once the stream ends.
                if (e.Data != null && e.Data.Contains("Application started"))
                    started.Set();
            };
            // Standard error is read and dropped so that its pipe never fills and stalls the host.
            process.ErrorDataReceived += (sender, e) => { };
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            if (!started.Wait(TimeSpan.FromSeconds(60)))
            {
                // A constructor that throws leaves no fixture for xUnit to dispose, so the process
                // is killed here before throwing.
                Dispose();
                throw new TimeoutException("the host did not start: " + StartupOutput);
            }
        }

        public string BaseUrl { get; }

        public string StartupOutput
        {
            get
            {
                // This returns everything written so far, including lines printed after startup.
                lock (output)
                    return output.ToString();
            }
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree, and waiting for exit makes sure it is gone
            // before the run continues.
            process.Kill(true);
            process.WaitForExit();
        }
    }
}
