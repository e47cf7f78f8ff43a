#pragma warning disable 1591

namespace Decisions.Tests {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TestServiceWCFClient : System.ServiceModel.ClientBase<ITestService>, ITestService {
        
        private System.ServiceModel.ClientBase<ITestService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ITestService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<ITestService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<ITestService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public TestServiceWCFClient() {
        }
        
#if NETFRAMEWORK
        public TestServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TestServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TestServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
#endif
        
        public TestServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookie" +
                            "ContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult ITestService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        DecisionsFramework.ServiceLayer.Utilities.SessionUserContext ITestService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        System.IAsyncResult ITestService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext ITestService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        System.IAsyncResult ITestService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        DecisionsFramework.ServiceLayer.Utilities.GuestUserContext ITestService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        System.IAsyncResult ITestService.BeginExists(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }
        
        bool ITestService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }
        
        System.IAsyncResult ITestService.BeginGetByFolderID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }
        
        Decisions.Tests.TestData[] ITestService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }
        
        System.IAsyncResult ITestService.BeginGetByID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }
        
        Decisions.Tests.TestData ITestService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }
        
        System.IAsyncResult ITestService.BeginGetAll(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }
        
        Decisions.Tests.TestData[] ITestService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }
        
        System.IAsyncResult ITestService.BeginSave(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tests.TestData entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }
        
        void ITestService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }
        
        System.IAsyncResult ITestService.BeginDelete(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }
        
        void ITestService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }
        
        System.IAsyncResult ITestService.BeginSearch(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, DecisionsFramework.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }
        
        Decisions.Tests.TestData[] ITestService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        System.IAsyncResult ITestService.BeginSleep(int milliseconds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSleep(milliseconds, callback, asyncState);
        }
        
        void ITestService.EndSleep(System.IAsyncResult result) {
            base.Channel.EndSleep(result);
        }
        
        System.IAsyncResult ITestService.BeginFail(int milliseconds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFail(milliseconds, callback, asyncState);
        }
        
        void ITestService.EndFail(System.IAsyncResult result) {
            base.Channel.EndFail(result);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<ITestService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITestService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ITestService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ITestService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<ITestService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITestService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ITestService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ITestService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ITestService CreateChannel() {
            return new TestServiceClientChannel(this);
        }
        
        public virtual DecisionsFramework.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((ITestService)(this)).EndGetSessionUserContext(inValue);
        }
        
        public virtual DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ITestService)(this)).EndGetPasswordUserContext(inValue);
        }
        
        public virtual DecisionsFramework.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginGetGuestUserContext(null, null);
            return ((ITestService)(this)).EndGetGuestUserContext(inValue);
        }
        
        public virtual bool Exists(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginExists(userContext, id, null, null);
            return ((ITestService)(this)).EndExists(inValue);
        }
        
        public virtual Decisions.Tests.TestData[] GetByFolderID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((ITestService)(this)).EndGetByFolderID(inValue);
        }
        
        public virtual Decisions.Tests.TestData GetByID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginGetByID(userContext, id, null, null);
            return ((ITestService)(this)).EndGetByID(inValue);
        }
        
        public virtual Decisions.Tests.TestData[] GetAll(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginGetAll(userContext, null, null);
            return ((ITestService)(this)).EndGetAll(inValue);
        }
        
        public virtual void Save(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tests.TestData entity) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginSave(userContext, entity, null, null);
            ((ITestService)(this)).EndSave(inValue);
        }
        
        public virtual void Delete(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginDelete(userContext, id, null, null);
            ((ITestService)(this)).EndDelete(inValue);
        }
        
        public virtual Decisions.Tests.TestData[] Search(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, DecisionsFramework.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((ITestService)(this)).EndSearch(inValue);
        }
        
        public virtual void Sleep(int milliseconds) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginSleep(milliseconds, null, null);
            ((ITestService)(this)).EndSleep(inValue);
        }
        
        public virtual void Fail(int milliseconds) {
            System.IAsyncResult inValue = ((ITestService)(this)).BeginFail(milliseconds, null, null);
            ((ITestService)(this)).EndFail(inValue);
        }
        
        private class TestServiceClientChannel : System.ServiceModel.ClientBase<ITestService>.ChannelBase<ITestService>, ITestService {
            
            public TestServiceClientChannel(System.ServiceModel.ClientBase<ITestService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public DecisionsFramework.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                DecisionsFramework.ServiceLayer.Utilities.SessionUserContext _result = ((DecisionsFramework.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public DecisionsFramework.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                DecisionsFramework.ServiceLayer.Utilities.GuestUserContext _result = ((DecisionsFramework.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExists(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByFolderID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Tests.TestData[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tests.TestData[] _result = ((Decisions.Tests.TestData[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Tests.TestData EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tests.TestData _result = ((Decisions.Tests.TestData)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAll(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Tests.TestData[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tests.TestData[] _result = ((Decisions.Tests.TestData[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tests.TestData entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            public System.IAsyncResult BeginDelete(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            public System.IAsyncResult BeginSearch(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, DecisionsFramework.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Tests.TestData[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tests.TestData[] _result = ((Decisions.Tests.TestData[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSleep(int milliseconds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = milliseconds;
                System.IAsyncResult _result = base.BeginInvoke("Sleep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSleep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Sleep", _args, result);
            }
            
            public System.IAsyncResult BeginFail(int milliseconds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = milliseconds;
                System.IAsyncResult _result = base.BeginInvoke("Fail", _args, callback, asyncState);
                return _result;
            }
            
            public void EndFail(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Fail", _args, result);
            }
        }
    }
}

#pragma warning restore 1591
