/*
 * Wraps each operation of the test service contract in a call that builds a new WCF channel,
 * profiles and logs the call, and then shuts the channel down. Every public method takes its
 * endpoint from the Url and Binding properties and falls back to the ServiceClientFactory defaults
 * when either is null, so these two properties are the only state shared between calls. The
 * request itself goes through TestServiceWCFClient, which forwards to the channel. The steps run
 * in the same order each time: register with ClientsProfiler, start a timer, invoke, log and
 * rethrow any failure, then finish in a finally block.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using DecisionsFramework.Data.ORMapper;
using DecisionsFramework.Utilities;

namespace Decisions.Tests
{
	/// <summary>
	/// Methods are virtual, so a subclass can override one operation and still reuse the endpoint
	/// selection that all of them share.
	/// </summary>
	public class TestServiceClient
	{
		/// <summary>
		/// Every method logs its debug and error lines under this one logger, each tagged with
		/// "[CLIENT]" and the operation name.
		/// </summary>
		private DecisionsFramework.Log log = new DecisionsFramework.Log("TestServiceClient");

		/// <summary>
		/// Endpoint address for all calls made by this instance. When it is null, each call builds
		/// the address from ServiceClientFactory.BaseUrl at call time, so later changes to that
		/// base are still picked up.
		/// </summary>
		public virtual string Url
		{
			get => url;
			set => url = value;
		}

		private string url = null;
		
		/// <summary>
		/// WCF binding for all calls made by this instance. When it is null, each call reads
		/// ServiceClientFactory.Binding at call time instead of keeping a copy.
		/// </summary>
		public virtual Binding Binding
		{
			get => binding;
			set => binding = value;
		}

		private Binding binding = null;
	
		/// <summary>
		/// Returns the server's SessionUserContext for the given credentials. This is the first of
		/// several methods built on the same template; the comments here explain that template.
		/// </summary>
		public virtual DecisionsFramework.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
		{
			// The profiler call id is created before anything that can fail. The same id is passed
			// to CallingApi and to Done in the finally block, which closes the profiler entry even
			// when the call throws.
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetSessionUserContext");
			Binding actingBind = this.Binding;
			// The property is read twice, once for the copy and once for the test. That is
			// harmless while the property is only a field, but an override with side effects would
			// run twice.
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				// Plain string concatenation with no separator added, so BaseUrl must already end
				// with whatever separator the service path needs.
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			// A new channel is built for every call and is never reused. Opening it and releasing
			// it are both confined to this method.
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			// The timer starts only after the client is constructed, so channel setup is not part
			// of the reported time, although closing the channel is.
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				// The result is returned from inside the try, so the finally block still runs
				// before the caller receives it.
				return client.GetSessionUserContext(userId, password);
			}
			catch(System.Exception ex)
			{
				// A bare throw rethrows the original exception with its stack trace intact, after
				// the error has been logged once here. Callers therefore see exactly what the
				// channel raised, including any WCF fault.
				log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally
			{
				// The elapsed time is rounded to two decimals. For example, a call that took
				// 1.2367 seconds logs "1.24s". This line runs on success and on failure.
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				// Closing the channel comes last, so the log line and the profiler's Done are
				// recorded even if closing the channel throws.
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template as GetSessionUserContext, with its own profiler entry and log tag. It
		/// returns the server's PasswordCredentialsUserContext for the given credentials.
		/// </summary>
		public virtual DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetPasswordUserContext");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				return client.GetPasswordUserContext(userId, password);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template, without credentials. It returns the server's GuestUserContext.
		/// </summary>
		public virtual DecisionsFramework.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetGuestUserContext");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				return client.GetGuestUserContext();
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template. It returns the server's answer for the given id within the given user
		/// context.
		/// </summary>
		public virtual bool Exists(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Exists");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Exists] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				return client.Exists(userContext, id);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Exists] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template. It returns the array the server sends back for the folder id, unchanged
		/// and not copied or filtered here.
		/// </summary>
		public virtual TestData[] GetByFolderID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetByFolderID");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				return client.GetByFolderID(userContext, folderID);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template. It returns whatever single TestData the server sends back for the id. Any
		/// not-found handling is left to the server and to the channel.
		/// </summary>
		public virtual TestData GetByID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetByID");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetByID] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				return client.GetByID(userContext, id);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template, taking only the user context. It returns the server's array as received.
		/// </summary>
		public virtual TestData[] GetAll(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetAll");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAll] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				return client.GetAll(userContext);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template for an operation with no result. The entity is serialized as a TestData
		/// data contract.
		/// </summary>
		public virtual void Save(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, TestData entity)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Save");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Save] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				client.Save(userContext, entity);
				// This return in the try still passes through the finally block, so the channel is
				// closed on success just as it is on failure.
				return;
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Save] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template for an operation with no result. The id is passed through as given.
		/// </summary>
		public virtual void Delete(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Delete");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Delete] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				client.Delete(userContext, id);
				return;
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Delete] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template. The search text and the QueryMatchType value go to the server unchanged,
		/// and the matching itself happens on the server.
		/// </summary>
		public virtual TestData[] Search(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, DecisionsFramework.Data.ORMapper.QueryMatchType matchType)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Search");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Search] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				return client.Search(userContext, searchFor, matchType);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Search] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template for a no-result operation. The milliseconds value is passed to the server
		/// unchanged and is not checked here. The logged elapsed time includes however long the
		/// server takes to reply.
		/// </summary>
		public virtual void Sleep(System.Int32 milliseconds)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Sleep");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Sleep] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				// Any exception from the channel here, such as a timeout set by the binding, takes
				// the catch path and is logged and rethrown.
				client.Sleep(milliseconds);
				return;
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Sleep] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Sleep] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same template for a no-result operation. The milliseconds value goes to the server
		/// unchanged, and whatever fault the server returns reaches the caller through the catch
		/// block's rethrow.
		/// </summary>
		public virtual void Fail(System.Int32 milliseconds)
		{
			string CSID = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Fail");
			Binding actingBind = this.Binding;
			if (this.Binding == null)
			{
				actingBind = DecisionsFramework.ServiceClientFactory.Binding;
			}
			string actingUrl = this.Url;
			if (this.Url == null)
			{
				actingUrl = DecisionsFramework.ServiceClientFactory.BaseUrl + "TestService";
			}
			ITestService client = (new TestServiceWCFClient(actingBind, new EndpointAddress(actingUrl)));
			System.DateTime methodEntryTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Fail] calling");
				DecisionsFramework.ClientsProfiler.CallingApi(CSID);
				client.Fail(milliseconds);
				return;
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Fail] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Fail] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - methodEntryTime).TotalSeconds, 2) + "s");
				DecisionsFramework.ClientsProfiler.Done(CSID);
				CloseClient(client);
			}
		}
		// Closes the call's channel, or aborts it where the call left it faulted, so that no connection is left open.
		private static void CloseClient(ITestService client)
		{
			// The cast succeeds for the client built above, because TestServiceWCFClient derives
			// from ClientBase, which implements ICommunicationObject.
			ICommunicationObject channel = (ICommunicationObject)client;
			// In WCF, calling Close on a faulted channel throws, so a faulted channel is aborted
			// instead. Abort discards the channel without the graceful shutdown handshake that
			// Close performs.
			if (channel.State == CommunicationState.Faulted)
				channel.Abort();
			else
				channel.Close();
		}
	
	}
}
