// Stand-in for the Decisions platform's DecisionsFramework (which can't be had): the registration
// attributes that the server reads, and the flow, report and property types, as the module calls them.
using System;

namespace DecisionsFramework
{
    // What the AutoRegister... attributes of flow and report elements are given, for the server to list.
    public abstract class AutoRegisterAttribute : Attribute
    {
        protected AutoRegisterAttribute(string name, string category)
        {
            Name = name;
            Category = category;
        }

        public string Name { get; }
        public string Category { get; }
    }
}

namespace DecisionsFramework.Design.Flow
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterStepAttribute : AutoRegisterAttribute
    {
        public AutoRegisterStepAttribute(string name, string category) : base(name, category) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterAgentFlowElementStepAttribute : AutoRegisterAttribute
    {
        public AutoRegisterAgentFlowElementStepAttribute(string name, string category) : base(name, category) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterFlowElementFactoryAttribute : AutoRegisterAttribute
    {
        public AutoRegisterFlowElementFactoryAttribute(string name, string category) : base(name, category) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterAgentFlowElementFactoryAttribute : AutoRegisterAttribute
    {
        public AutoRegisterAgentFlowElementFactoryAttribute(string name, string category) : base(name, category) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterMethodsOnClassAttribute : Attribute
    {
        public AutoRegisterMethodsOnClassAttribute(bool exportAllMethods, string category)
        {
            ExportAllMethods = exportAllMethods;
            Category = category;
        }

        public bool ExportAllMethods { get; }
        public string Category { get; }
    }

    public interface ISyncStep
    {
        ResultData Run(StepStartData data);
        OutcomeScenarioData[] OutcomeScenarios { get; }
    }

    public interface IFlowEntity
    {
    }

    public interface IFlowEntityFactory
    {
        IFlowEntity CreateStep(string[] nodes, string stepId);
        string[] GetRootCategories(string flowId, string folderId);
        FlowStepToolboxInformation[] GetStepsInformation(string[] nodes, string flowId, string folderId);
        string[] GetSubCategories(string[] nodes, string flowId, string folderId);
        FlowStepToolboxInformation[] SearchSteps(string flowId, string folderId, string searchString, int maxRecords);
    }

    public class FlowStepToolboxInformation
    {
    }

    public class ResultData
    {
    }

    public class StepStartData
    {
    }

    public class OutcomeScenarioData
    {
    }
}

namespace DecisionsFramework.Design.Flow.Mapping
{
    public class DataDescription
    {
    }
}

namespace DecisionsFramework.Design.Report
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterReportElementAttribute : AutoRegisterAttribute
    {
        public AutoRegisterReportElementAttribute(string name, string category) : base(name, category) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterReportElementFactoryAttribute : AutoRegisterAttribute
    {
        public AutoRegisterReportElementFactoryAttribute(string name, string category) : base(name, category) { }
    }
}

namespace DecisionsFramework.Design.Report.Service.Comunication
{
    // The result that an entity browse hands back: the flow's result data, under the name that the report
    // service's callers import.
    public class ResultData : DecisionsFramework.Design.Flow.ResultData
    {
    }
}

namespace DecisionsFramework.Design.Properties
{
    public interface IContextProvider
    {
    }

    public class ReflectionContextProvider : IContextProvider
    {
        public ReflectionContextProvider(object instance)
        {
            Instance = instance;
        }

        public object Instance { get; }
    }

    public class ContextProviderEditCompleteEventArgs : EventArgs
    {
    }
}

namespace DecisionsFramework.Design.Properties.Attributes
{
    public class EntityPickerEditorAttribute : Attribute
    {
        public EntityPickerEditorAttribute(string entityType, string rootType, string rootId, bool allowMultiple, bool allowNew, bool allowNone)
        {
        }
    }
}

namespace DecisionsFramework.Utilities.AOP
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LogBeforeMethodAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class LogAfterMethodAttribute : Attribute
    {
    }
}

namespace DecisionsFramework.ServiceLayer.Services.Folder
{
    public class Folder
    {
    }

    public class FolderEntityData
    {
        public string InvokedEntityType { get; set; }
    }
}

namespace DecisionsFramework.ServiceLayer.Services.Assignments
{
    public class AssignmentPriority
    {
    }
}

namespace DecisionsFramework.ServiceLayer.Services.Accounts
{
    public class Account
    {
    }
}
