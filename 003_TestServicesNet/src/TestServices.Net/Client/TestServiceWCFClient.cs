namespace Decisions.Tests
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class TestServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tests.ITestService>, Decisions.Tests.ITestService
	{
		public TestServiceWCFClient() {}
#if NETFRAMEWORK
		public TestServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {}
		public TestServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {}
		public TestServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {}
#endif
		public TestServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {}
		public DecisionsFramework.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
		{
			return base.Channel.GetSessionUserContext(userId, password);
		}

		public DecisionsFramework.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
			return base.Channel.GetPasswordUserContext(userId, password);
		}

		public DecisionsFramework.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
		{
			return base.Channel.GetGuestUserContext();
		}

		public bool Exists(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			return base.Channel.Exists(userContext, id);
		}

		public TestData[] GetByFolderID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
		{
			return base.Channel.GetByFolderID(userContext, folderID);
		}

		public TestData GetByID(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			return base.Channel.GetByID(userContext, id);
		}

		public TestData[] GetAll(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			return base.Channel.GetAll(userContext);
		}

		public void Save(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, TestData entity)
		{
			base.Channel.Save(userContext, entity);
		}

		public void Delete(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			base.Channel.Delete(userContext, id);
		}

		public TestData[] Search(DecisionsFramework.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, DecisionsFramework.Data.ORMapper.QueryMatchType matchType)
		{
			return base.Channel.Search(userContext, searchFor, matchType);
		}

		public void Sleep(int milliseconds)
		{
			base.Channel.Sleep(milliseconds);
		}

		public void Fail(int milliseconds)
		{
			base.Channel.Fail(milliseconds);
		}
	}
}
