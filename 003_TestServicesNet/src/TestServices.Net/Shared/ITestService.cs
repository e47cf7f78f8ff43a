using System.CodeDom.Compiler;
using System.ServiceModel;
using DecisionsFramework.Data.ORMapper;
using DecisionsFramework.ServiceLayer.Utilities;

namespace Decisions.Tests
{
	[ServiceContract(ConfigurationName="Decisions.Tests.ITestService")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public interface ITestService
	{
		[OperationContract(Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		SessionUserContext GetSessionUserContext(string userId, string password);
		
		[OperationContract(Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);
		
		[OperationContract(Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		GuestUserContext GetGuestUserContext();

		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		[OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_TestData/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/ExistsResponse")]
		bool Exists(AbstractUserContext userContext, string id);
		
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		[OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_TestData/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/GetByFolderIDResponse")]
		TestData[] GetByFolderID(AbstractUserContext userContext, string folderID);
		
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		[OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_TestData/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/GetByIDResponse")]
		TestData GetByID(AbstractUserContext userContext, string id);
		
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		[OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_TestData/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/GetAllResponse")]
		TestData[] GetAll(AbstractUserContext userContext);
		
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		[OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_TestData/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/SaveResponse")]
		void Save(AbstractUserContext userContext, TestData entity);
		
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		[OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_TestData/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/DeleteResponse")]
		void Delete(AbstractUserContext userContext, string id);

		[OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_TestData/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_TestData/SearchResponse")]
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		TestData[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType);

		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		[OperationContract(Action="http://tempuri.org/ITestService/Sleep", ReplyAction="http://tempuri.org/ITestService/SleepResponse")]
		void Sleep(int milliseconds);
		
		[OperationContract(Action="http://tempuri.org/ITestService/Fail", ReplyAction="http://tempuri.org/ITestService/FailResponse")]
		[FaultContract(typeof (FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/DecisionsFramework.ServiceLayer.Utilities")]
		void Fail(int milliseconds);
	}
}
