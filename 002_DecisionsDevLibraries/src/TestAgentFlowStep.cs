/*
 * Defines a synchronous step whose auto-register attribute names it Test Agent Flow Step Element
 * in the Test category.
 */
using DecisionsFramework.Design.Flow;
using DecisionsFramework.Design.Flow.Mapping;
using System;

namespace Decisions.Tests
{
    [AutoRegisterAgentFlowElementStep("Test Agent Flow Step Element", "Test")]
    public class TestAgentFlowStep : ISyncStep
    {
        public ResultData Run(StepStartData data)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Each read builds a new empty array, so the step declares no outcome paths.
        /// </summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new OutcomeScenarioData[] { }; }
        }
    }
}
