namespace Decisions.Tests
{
    using System.Runtime.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TestData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tests")]
    public class TestData : DecisionsFramework.ServiceLayer.AbstractFolderEntity
    {
    }
}

namespace Decisions.Tests
{
    using System;
    using System.ServiceModel;

    public class TestServiceClient
    {
        DecisionsFramework.Log log = new DecisionsFramework.Log("TestServiceClient");

        public virtual string Url { get; set; }
        public virtual System.ServiceModel.Channels.Binding Binding { get; set; }

        public virtual DecisionsFramework.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginGetSessionUserContext(userId, password, null, null);
                return svc.EndGetSessionUserContext(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginGetPasswordUserContext(userId, password, null, null);
                return svc.EndGetPasswordUserContext(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual DecisionsFramework.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginGetGuestUserContext(null, null);
                return svc.EndGetGuestUserContext(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual bool Exists(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Exists");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginExists(userContext, id, null, null);
                return svc.EndExists(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual TestData[] GetByFolderID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetByFolderID");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginGetByFolderID(userContext, folderID, null, null);
                return svc.EndGetByFolderID(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual TestData GetByID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetByID");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginGetByID(userContext, id, null, null);
                return svc.EndGetByID(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual TestData[] GetAll(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "GetAll");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginGetAll(userContext, null, null);
                return svc.EndGetAll(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual void Save(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tests.TestData entity)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Save");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginSave(userContext, entity, null, null);
                svc.EndSave(asyncResult);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual void Delete(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Delete");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginDelete(userContext, id, null, null);
                svc.EndDelete(asyncResult);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual TestData[] Search(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, DecisionsFramework.Data.ORMapper.QueryMatchType matchType)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Search");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginSearch(userContext, searchFor, matchType, null, null);
                return svc.EndSearch(asyncResult);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual void Sleep(int milliseconds)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Sleep");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Sleep] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginSleep(milliseconds, null, null);
                svc.EndSleep(asyncResult);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Sleep] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Sleep] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }
        public virtual void Fail(int milliseconds)
        {
            string name = DecisionsFramework.ClientsProfiler.CreateApiCall("Decisions.Tests.ITestService", "Fail");
            System.ServiceModel.Channels.Binding b = Binding == null ? DecisionsFramework.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? DecisionsFramework.SL.ServiceClientFactory.BaseUrl + "TestService" : Url;
            ITestService svc = new TestServiceWCFClient(b, new EndpointAddress(url));
            DateTime dtStart = DecisionsFramework.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Fail] calling");
                DecisionsFramework.ClientsProfiler.CallingApi(name);
                var asyncResult = svc.BeginFail(milliseconds, null, null);
                svc.EndFail(asyncResult);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Fail] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Fail] [END] : " + Math.Round((DecisionsFramework.Utilities.DateUtilities.Now() - dtStart).TotalSeconds, 2) + "s");
                DecisionsFramework.ClientsProfiler.Done(name);
                CloseClient(svc);
            }
        }

        // Closes the call's channel, or aborts it where the call left it faulted, so that no connection is left open.
        private static void CloseClient(ITestService svc)
        {
            ICommunicationObject channel = (ICommunicationObject)svc;
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }
    }
}
