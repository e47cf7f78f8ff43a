namespace Decisions.Tests
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TestData", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Tests")]
    public class TestData : DecisionsFramework.ServiceLayer.AbstractFolderEntity
    {
    }
}
