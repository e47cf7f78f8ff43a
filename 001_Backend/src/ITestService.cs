using System.CodeDom.Compiler;
namespace Decisions.Tests {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.Tests.ITestService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITestService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        DecisionsFramework.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);
        
        DecisionsFramework.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_TestData/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/ExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginExists(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        bool EndExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_TestData/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/GetByFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetByFolderID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        Decisions.Tests.TestData[] EndGetByFolderID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_TestData/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetByID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        Decisions.Tests.TestData EndGetByID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_TestData/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/GetAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginGetAll(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        Decisions.Tests.TestData[] EndGetAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_TestData/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/SaveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSave(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tests.TestData entity, System.AsyncCallback callback, object asyncState);
        
        void EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_TestData/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginDelete(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        void EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_TestData/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/SearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSearch(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, DecisionsFramework.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);
        
        Decisions.Tests.TestData[] EndSearch(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestService/Sleep", ReplyAction="http://tempuri.org/ITestService/SleepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginSleep(int milliseconds, System.AsyncCallback callback, object asyncState);
        
        void EndSleep(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITestService/Fail", ReplyAction="http://tempuri.org/ITestService/FailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DecisionsFramework.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Util" +
            "ities")]
        System.IAsyncResult BeginFail(int milliseconds, System.AsyncCallback callback, object asyncState);
        
        void EndFail(System.IAsyncResult result);
    }
}
