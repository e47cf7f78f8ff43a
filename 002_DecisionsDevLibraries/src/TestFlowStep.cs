/*
 * Defines a synchronous flow step whose auto-register attribute names it Test Flow Step Element in
 * the Test category.
 */
using DecisionsFramework.Design.Flow;
using DecisionsFramework.Design.Flow.Mapping;
using System;

namespace Decisions.Tests
{
    [AutoRegisterStep("Test Flow Step Element", "Test")]
    public class TestFlowStep : ISyncStep
    {
        public ResultData Run(StepStartData data)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Each read builds a new empty array, so no outcomes are declared.
        /// </summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new OutcomeScenarioData[] { }; }
        }
    }
}
