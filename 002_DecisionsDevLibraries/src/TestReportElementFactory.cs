/*
 * An empty class whose only content is a report-element factory registration attribute in category
 * Test.
 */
using DecisionsFramework.Design.Report;

namespace Decisions.Tests
{
    [AutoRegisterReportElementFactory("Test Report Element Factory", "Test")]
    public class TestReportElementFactory
    {
    }
}
