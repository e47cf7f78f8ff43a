/*
 * Runs the module's service end to end. xUnit starts one host process for the class through
 * HostFixture, and the constructor points the .NET client's factory at it. Each test then calls
 * over SOAP and checks the results or the host's printed startup lines. The same operations also
 * run through the Silverlight-style client, whose address is set on its Url, and through its WCF
 * client's event-based open and close. Each test saves under its own name prefix and checks with
 * Contains or its own folder, so entities that other tests leave in the host do not upset it.
 */
extern alias NetClient;
extern alias SLClient;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Threading.Tasks;
using Decisions.Tests;
using DecisionsFramework.Data.ORMapper;
using DecisionsFramework.Design.Flow;
using DecisionsFramework.ServiceLayer.Utilities;
using Xunit;
using Net = NetClient::Decisions.Tests;
using SL = SLClient::Decisions.Tests;

namespace Backend.Tests
{
    // The module served by the host stand-in, called through both client libraries.
    public class ClientTests : IClassFixture<HostFixture>
    {
        private readonly HostFixture host;
        /// <summary>
        /// xUnit builds a fresh class instance for each test, so each test gets a new client, while
        /// the host itself is shared through the fixture.
        /// </summary>
        private readonly Net.TestServiceClient client = new Net.TestServiceClient();

        public ClientTests(HostFixture host)
        {
            this.host = host;
            DecisionsFramework.ServiceClientFactory.BaseUrl = host.BaseUrl;
        }

        [Fact]
        public async Task HostServesTestServiceAtItsName()
        {
            Assert.Contains("AutoRegisterService: \"TestService\" (Decisions.Tests.TestService), contract Decisions.Tests.ITestService, at " + host.BaseUrl + "TestService", host.StartupOutput);
            using HttpClient http = new HttpClient();
            // The WSDL served at ?wsdl must name the Sleep operation; the comparison is ordinal,
            // so case counts.
            Assert.Contains("\"Sleep\"", await http.GetStringAsync(host.BaseUrl + "TestService?wsdl"), StringComparison.Ordinal);
        }

        [Fact]
        public void HostRegistersFlowAndReportElementsAndMethodSteps()
        {
            // Each expected line is only the start of what the host prints, without the type name
            // in parentheses, so just kind, name and category are checked. The last line matches
            // only while Sleep is listed first among TestSteps' public static methods.
            Assert.All(new[]
            {
                "AutoRegisterStep: \"Test Flow Step Element\" in category \"Test\"",
                "AutoRegisterAgentFlowElementStep: \"Test Agent Flow Step Element\" in category \"Test\"",
                "AutoRegisterFlowElementFactory: \"Test Flow Element Factory\" in category \"Test\"",
                "AutoRegisterAgentFlowElementFactory: \"Test Agent Flow Element Factory\" in category \"Test\"",
                "AutoRegisterReportElement: \"Test Report Element\" in category \"Test\"",
                "AutoRegisterReportElementFactory: \"Test Report Element Factory\" in category \"Test\"",
                "AutoRegisterMethodsOnClass: Decisions.Tests.TestSteps in category \"Test/Steps\": Sleep"
            }, line => Assert.Contains(line, host.StartupOutput));
            // Both step factories must find nothing for this search.
            Assert.All(new IFlowEntityFactory[] { new TestFlowStepFactory(), new TestAgentFlowStepFactory() },
                factory => Assert.Empty(factory.SearchSteps("flow", "folder", "Test", 10)));
        }

        [Fact]
        public void SignInCallsCrossTheWire()
        {
            // Counting before and after the calls shows that the three calls leave no connection
            // to the host open.
            int open = OpenConnections();
            Assert.Equal("ann", client.GetSessionUserContext("ann", "pw").UserID);
            Assert.Equal("secret", client.GetPasswordUserContext("bob", "secret").Password);
            // The guest context comes back as its own subclass, not as the base user context.
            Assert.IsType<GuestUserContext>(client.GetGuestUserContext());
            Assert.Equal(open, OpenConnections());
        }

        // Client connections to the host that are still open.
        private int OpenConnections()
        {
            // On loopback the listing holds both ends of each connection. Only the client end has
            // the host's port as its remote port, so each connection is counted once.
            int port = new Uri(host.BaseUrl).Port;
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                .Count(connection => connection.State == TcpState.Established && connection.RemoteEndPoint.Port == port);
        }

        [Fact]
        public void StoreCallsCrossTheWire()
        {
            AbstractUserContext user = client.GetGuestUserContext();
            // The "Net" prefix keeps these names apart from what the Silverlight test stores in
            // the same host.
            client.Save(user, new Net.TestData { EntityName = "Net A", EntityFolderID = "Net F1" });
            client.Save(user, new Net.TestData { EntityName = "Net B", EntityFolderID = "Net F2" });

            // This uses Contains rather than an exact list, because GetAll also returns entities
            // that other tests saved.
            Assert.Contains("Net B", client.GetAll(user).Select(d => d.EntityName));
            Assert.Equal("Net A", Assert.Single(client.GetByFolderID(user, "Net F1")).EntityName);
            Assert.Equal("Net F2", client.GetByID(user, "Net B").EntityFolderID);
            Assert.True(client.Exists(user, "Net A"));
            client.Delete(user, "Net A");
            Assert.False(client.Exists(user, "Net A"));
            // After Delete, GetByID gives null rather than a fault.
            Assert.Null(client.GetByID(user, "Net A"));
        }

        [Fact]
        public void SearchCrossesTheWire()
        {
            AbstractUserContext user = client.GetGuestUserContext();
            client.Save(user, new Net.TestData { EntityName = "Plum", EntityFolderID = "Net search" });
            // Matching ignores case, so "PLU" finds "Plum" with StartsWith. Equals needs the whole
            // name, so "plu" finds nothing.
            Assert.Equal("Plum", Assert.Single(client.Search(user, "PLU", QueryMatchType.StartsWith)).EntityName);
            Assert.Empty(client.Search(user, "plu", QueryMatchType.Equals));
        }

        [Fact]
        public void SleepReturnsAfterTheDelay()
        {
            Stopwatch watch = Stopwatch.StartNew();
            client.Sleep(200);
            // The lower bound proves the call waited; the 10 second upper bound only catches a
            // hang.
            Assert.InRange(watch.ElapsedMilliseconds, 200, 10000);
        }

        [Fact]
        public void FailReachesTheCallerAsFailed()
        {
            // The exception raised in the host reaches the client as a SOAP fault carrying its
            // message.
            Assert.Equal("failed", Assert.Throws<FaultException>(() => client.Fail(100)).Message);
        }

        [Fact]
        public void SilverlightClientRunsTheJobsOverTheAsyncContract()
        {
            // This client takes its address from Url, not from ServiceClientFactory.
            SL.TestServiceClient sl = new SL.TestServiceClient { Url = host.BaseUrl + "TestService" };
            AbstractUserContext user = sl.GetSessionUserContext("sl", "pw");
            Assert.Equal("sl", user.UserID);
            Assert.Equal("secret", sl.GetPasswordUserContext("sl", "secret").Password);
            Assert.IsType<GuestUserContext>(sl.GetGuestUserContext());

            sl.Save(user, new SL.TestData { EntityName = "SL A", EntityFolderID = "SL F1" });
            Assert.Contains("SL A", sl.GetAll(user).Select(d => d.EntityName));
            Assert.Equal("SL A", Assert.Single(sl.GetByFolderID(user, "SL F1")).EntityName);
            // Contains ignores case, so "l a" is found inside "SL A".
            Assert.Equal("SL A", Assert.Single(sl.Search(user, "l a", QueryMatchType.Contains)).EntityName);
            Assert.Equal("SL F1", sl.GetByID(user, "SL A").EntityFolderID);
            sl.Delete(user, "SL A");
            Assert.False(sl.Exists(user, "SL A"));

            Stopwatch watch = Stopwatch.StartNew();
            sl.Sleep(200);
            Assert.InRange(watch.ElapsedMilliseconds, 200, 10000);
            Assert.Equal("failed", Assert.Throws<FaultException>(() => sl.Fail(100)).Message);

            // BasicHttpBinding speaks SOAP 1.1, as the host's encoder does.
            SL.TestServiceWCFClient wcf = new SL.TestServiceWCFClient(new BasicHttpBinding(), new EndpointAddress(sl.Url));
            TaskCompletionSource<AsyncCompletedEventArgs> opened = new TaskCompletionSource<AsyncCompletedEventArgs>();
            // The handler is attached before OpenAsync so the completion cannot be missed. The
            // TaskCompletionSource turns the event into a task the test can wait on.
            wcf.OpenCompleted += (sender, e) => opened.SetResult(e);
            wcf.OpenAsync();
            // Wait returns false if the event does not come within 10 seconds, which fails the
            // test instead of hanging it.
            Assert.True(opened.Task.Wait(10000));
            // A null Error means the open finished without an exception.
            Assert.Null(opened.Task.Result.Error);
            Assert.Equal(CommunicationState.Opened, wcf.State);
            TaskCompletionSource<AsyncCompletedEventArgs> closed = new TaskCompletionSource<AsyncCompletedEventArgs>();
            wcf.CloseCompleted += (sender, e) => closed.SetResult(e);
            wcf.CloseAsync();
            Assert.True(closed.Task.Wait(10000));
            Assert.Null(closed.Task.Result.Error);
            Assert.Equal(CommunicationState.Closed, wcf.State);
        }
    }
}
