/*
 * Declares a WCF contract that exposes TestData entity, activation and authenticated operations,
 * plus two calls that take a millisecond duration.
 */
using DecisionsFramework.ServiceLayer;
using System.ServiceModel;

namespace Decisions.Tests
{
    [ServiceContract]
    public interface ITestService : IBaseEntityService<TestData>, IBaseEntityActivationService, IAuthenticatedService
    {
        [OperationContract]
        void Sleep(int milliseconds);

        [OperationContract]
        void Fail(int milliseconds);
    }

}
