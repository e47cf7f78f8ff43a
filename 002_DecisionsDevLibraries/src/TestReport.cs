/*
 * An empty class whose only content is a report-element registration attribute in category Test.
 */
using DecisionsFramework.Design.Report;

namespace Decisions.Tests
{
    [AutoRegisterReportElement("Test Report Element", "Test")]
    public class TestReport
    {
    }
}
