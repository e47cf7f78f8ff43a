/*
 * Defines a flow entity factory that is auto-registered for regular flows under the Test category.
 * Every toolbox query returns a new empty array, and no arguments change that.
 */
using DecisionsFramework.Design.Flow;

namespace Decisions.Tests
{
    [AutoRegisterFlowElementFactory("Test Flow Element Factory", "Test")]
    public class TestFlowStepFactory : IFlowEntityFactory
    {
        /// <summary>
        /// Returns null for any node path or step id, so callers get no step object here.
        /// </summary>
        public IFlowEntity CreateStep(string[] nodes, string stepId)
        {
            return null;
        }

        public string[] GetRootCategories(string flowId, string folderId)
        {
            return new string[0];            
        }

        public FlowStepToolboxInformation[] GetStepsInformation(string[] nodes, string flowId, string folderId)
        {
            return new FlowStepToolboxInformation[0];
        }

        public string[] GetSubCategories(string[] nodes, string flowId, string folderId)
        {
            return new string[0];
        }

        /// <summary>
        /// The result is empty even for a non-empty searchString and a positive maxRecords.
        /// </summary>
        public FlowStepToolboxInformation[] SearchSteps(string flowId, string folderId, string searchString, int maxRecords)
        {
            return new FlowStepToolboxInformation[0];
        }
    }
}
