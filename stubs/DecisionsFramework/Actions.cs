// Stand-in for the Decisions platform's DecisionsFramework (which can't be had): the action types, as the
// module creates them. Each keeps what it was given, so that the server can show it and run it: running an
// action is calling its delegate with the user's input.
using System;
using DecisionsFramework.Data.DataTypes;
using DecisionsFramework.Design.Properties;
using DecisionsFramework.Design.Report.Service.Comunication;
using DecisionsFramework.ServiceLayer.Services.Folder;
using DecisionsFramework.ServiceLayer.Utilities;

namespace DecisionsFramework.ServiceLayer.Actions
{
    public abstract class BaseActionType
    {
        protected BaseActionType(string name, string description, string category)
        {
            Name = name;
            Description = description;
            Category = category;
        }

        public string Name { get; }
        public string Description { get; }
        public string Category { get; }
    }

    public enum EntityActionType
    {
    }
}

namespace DecisionsFramework.ServiceLayer.Actions.Common
{
    public enum GetTextType
    {
        ShortText,
        LongText,
        HtmlText
    }

    public enum MakeSelectionType
    {
        DropDown,
        ListBox,
        RadioButtons
    }

    public enum MakeMultiSelectionType
    {
        CheckedListBox,
        DoubleListBox,
        DoubleCheckedListBox
    }

    public delegate object[] SearchMethodInvoke(AbstractUserContext userContext, string entityId, string searchText);

    public class TitleAndDescription
    {
        public TitleAndDescription()
        {
        }

        public TitleAndDescription(string title, string description)
        {
            Title = title;
            Description = description;
        }

        public string Title { get; set; }
        public string Description { get; set; }
    }

    public class TitleDescriptionAndFile
    {
        public string Title { get; set; }
        public string Description { get; set; }
    }

    // An action that asks the user for one value, shown with a title and a label, and hands it to its handler.
    public abstract class GetValueAction<T> : BaseActionType
    {
        protected GetValueAction(string name, string description, string category, Action<AbstractUserContext, string, T> handler, string title, string label, T value)
            : base(name, description, category)
        {
            Handler = handler;
            Title = title;
            Label = label;
            Value = value;
        }

        public Action<AbstractUserContext, string, T> Handler { get; }
        public string Title { get; }
        public string Label { get; }
        public T Value { get; }
    }

    public class GetStringAction : GetValueAction<string>
    {
        public GetStringAction(string name, string description, string category, Action<AbstractUserContext, string, string> handler, string title, string label, string value, GetTextType textType)
            : base(name, description, category, handler, title, label, value)
        {
            TextType = textType;
        }

        public GetTextType TextType { get; }
    }

    public class GetTitleAndDescriptionAction : GetValueAction<TitleAndDescription>
    {
        public GetTitleAndDescriptionAction(string name, string description, string category, Action<AbstractUserContext, string, TitleAndDescription> handler, string title, string label, TitleAndDescription value)
            : base(name, description, category, handler, title, label, value) { }
    }

    public class GetTitleDescriptionAndFileAction : GetValueAction<TitleDescriptionAndFile>
    {
        public GetTitleDescriptionAndFileAction(string name, string description, string category, Action<AbstractUserContext, string, TitleDescriptionAndFile> handler, string title, string label, TitleDescriptionAndFile value)
            : base(name, description, category, handler, title, label, value) { }
    }

    public class GetFileAction : GetValueAction<FileData>
    {
        public GetFileAction(string name, string description, string category, Action<AbstractUserContext, string, FileData> handler, string title, string label, bool required, FileData value)
            : base(name, description, category, handler, title, label, value)
        {
            Required = required;
        }

        public bool Required { get; }
    }

    public class GetBoolAction : GetValueAction<bool>
    {
        public GetBoolAction(string name, string description, string category, Action<AbstractUserContext, string, bool> handler, string title, string label, bool value)
            : base(name, description, category, handler, title, label, value) { }
    }

    public class GetDecimalAction : GetValueAction<decimal>
    {
        public GetDecimalAction(string name, string description, string category, Action<AbstractUserContext, string, decimal> handler, string title, string label, decimal value)
            : base(name, description, category, handler, title, label, value) { }
    }

    public class GetIntAction : GetValueAction<int>
    {
        public GetIntAction(string name, string description, string category, Action<AbstractUserContext, string, int> handler, string title, string label, int value, int minimum, int maximum)
            : base(name, description, category, handler, title, label, value)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; }
        public int Maximum { get; }
    }

    public class GetDateTimeAction : GetValueAction<DateTime>
    {
        public GetDateTimeAction(string name, string description, string category, Action<AbstractUserContext, string, DateTime> handler, string title, string label, DateTime value)
            : base(name, description, category, handler, title, label, value) { }
    }

    public class GetTimeSpanAction : GetValueAction<TimeSpan>
    {
        public GetTimeSpanAction(string name, string description, string category, Action<AbstractUserContext, string, TimeSpan> handler, string title, string label, TimeSpan value)
            : base(name, description, category, handler, title, label, value) { }
    }

    public class SimpleAction : BaseActionType
    {
        public SimpleAction(string name, string description, string category, Action<AbstractUserContext, string> handler)
            : base(name, description, category)
        {
            Handler = handler;
        }

        public Action<AbstractUserContext, string> Handler { get; }
    }

    public class ConfirmAction : SimpleAction
    {
        public ConfirmAction(string name, string description, string category, Action<AbstractUserContext, string> handler, string title, string message, string okText, string cancelText)
            : base(name, description, category, handler)
        {
            Title = title;
            Message = message;
            OkText = okText;
            CancelText = cancelText;
        }

        public string Title { get; }
        public string Message { get; }
        public string OkText { get; }
        public string CancelText { get; }
    }

    public class DisplayStringAction : BaseActionType
    {
        public DisplayStringAction(string name, string description, string category, string text)
            : base(name, description, category)
        {
            Text = text;
        }

        public string Text { get; }
    }

    public class DisplayMethodReturnAction : BaseActionType
    {
        public DisplayMethodReturnAction(string name, string description, string category, Func<AbstractUserContext, string, object> method)
            : base(name, description, category)
        {
            Method = method;
        }

        public Func<AbstractUserContext, string, object> Method { get; }
    }

    public class OpenUrlAction : BaseActionType
    {
        public OpenUrlAction(string name, string description, string category, string url, bool newWindow = false, bool showToolbar = false)
            : base(name, description, category)
        {
            Url = url;
            NewWindow = newWindow;
            ShowToolbar = showToolbar;
        }

        public string Url { get; }
        public bool NewWindow { get; }
        public bool ShowToolbar { get; }
    }

    public class OpenFileAction : BaseActionType
    {
        public OpenFileAction(string name, string description, string category, Func<AbstractUserContext, string, FileData> getFile)
            : base(name, description, category)
        {
            GetFile = getFile;
        }

        public Func<AbstractUserContext, string, FileData> GetFile { get; }
    }

    public class DownloadFileAction : OpenFileAction
    {
        public DownloadFileAction(string name, string description, string category, Func<AbstractUserContext, string, FileData> getFile, FileInfoData fileInfo)
            : base(name, description, category, getFile)
        {
            FileInfo = fileInfo;
        }

        public FileInfoData FileInfo { get; }
    }

    public class EditObjectAction : BaseActionType
    {
        public EditObjectAction(Type objectType, string name, string description, string category, object value, Action<AbstractUserContext, object> onOk, Action<AbstractUserContext, object> onCancel)
            : base(name, description, category)
        {
            ObjectType = objectType;
            Value = value;
            OnOk = onOk;
            OnCancel = onCancel;
        }

        public Type ObjectType { get; }
        public object Value { get; }
        public Action<AbstractUserContext, object> OnOk { get; }
        public Action<AbstractUserContext, object> OnCancel { get; }
    }

    public class EditListAction : GetValueAction<string[]>
    {
        public EditListAction(string name, string description, string category, Action<AbstractUserContext, string, string[]> handler, string title, string label, params string[] items)
            : base(name, description, category, handler, title, label, items) { }
    }

    public class MakeStringSelectionAction : GetValueAction<string>
    {
        public MakeStringSelectionAction(string name, string description, string category, Action<AbstractUserContext, string, string> handler, MakeSelectionType selectionType, string title, string label, string buttonText, string currentSelection, string[] items, bool allowNone = false)
            : base(name, description, category, handler, title, label, currentSelection)
        {
            SelectionType = selectionType;
            ButtonText = buttonText;
            Items = items;
            AllowNone = allowNone;
        }

        public MakeSelectionType SelectionType { get; }
        public string ButtonText { get; }
        public string[] Items { get; }
        public bool AllowNone { get; }
    }

    public class MakeSelectionSearchAction : GetValueAction<object>
    {
        public MakeSelectionSearchAction(string name, string description, string category, Action<AbstractUserContext, string, object> handler, SearchMethodInvoke search, string title, string label, string buttonText, string currentSelection, params string[] items)
            : base(name, description, category, handler, title, label, currentSelection)
        {
            Search = search;
            ButtonText = buttonText;
            Items = items;
        }

        public SearchMethodInvoke Search { get; }
        public string ButtonText { get; }
        public string[] Items { get; }
    }

    public class MakeMultiStringSelectionAction : GetValueAction<string[]>
    {
        public MakeMultiStringSelectionAction(string name, string description, string category, Action<AbstractUserContext, string, string[]> handler, MakeMultiSelectionType selectionType, string title, string label, string buttonText, string[] currentSelection, params string[] items)
            : base(name, description, category, handler, title, label, currentSelection)
        {
            SelectionType = selectionType;
            ButtonText = buttonText;
            Items = items;
        }

        public MakeMultiSelectionType SelectionType { get; }
        public string ButtonText { get; }
        public string[] Items { get; }
    }

    public class ApproveRejectAction : BaseActionType
    {
        public ApproveRejectAction(string name, string description, string category, Action<AbstractUserContext, string, string> approve, Action<AbstractUserContext, string, string> reject, string title, string message, string approveText, string rejectText, bool approveNotesRequired, bool rejectNotesRequired)
            : base(name, description, category)
        {
            Approve = approve;
            Reject = reject;
            Title = title;
            Message = message;
            ApproveText = approveText;
            RejectText = rejectText;
            ApproveNotesRequired = approveNotesRequired;
            RejectNotesRequired = rejectNotesRequired;
        }

        public Action<AbstractUserContext, string, string> Approve { get; }
        public Action<AbstractUserContext, string, string> Reject { get; }
        public string Title { get; }
        public string Message { get; }
        public string ApproveText { get; }
        public string RejectText { get; }
        public bool ApproveNotesRequired { get; }
        public bool RejectNotesRequired { get; }
    }

    public class FolderEntityBrowseSearchAction : BaseActionType
    {
        public FolderEntityBrowseSearchAction(string name, string description, string category, Action<AbstractUserContext, string, FolderEntityData> handler, FolderEntityData data)
            : base(name, description, category)
        {
            Handler = handler;
            Data = data;
        }

        public Action<AbstractUserContext, string, FolderEntityData> Handler { get; }
        public FolderEntityData Data { get; }
    }

    // An action on an entity type, which the platform's property sheet carries out.
    public abstract class EntityTypeAction : BaseActionType
    {
        protected EntityTypeAction(Type entityType, string name, string description, string category)
            : base(name, description, category)
        {
            EntityType = entityType;
        }

        public Type EntityType { get; }
    }

    public class EditEntityAction : EntityTypeAction
    {
        public EditEntityAction(Type entityType, string name, string description, string category) : base(entityType, name, description, category) { }
    }

    public class AddEntityAction : EntityTypeAction
    {
        public AddEntityAction(Type entityType, string name, string description, string category) : base(entityType, name, description, category) { }
    }

    public class DeleteEntityAction : EntityTypeAction
    {
        public DeleteEntityAction(Type entityType, string name, string description, string category) : base(entityType, name, description, category) { }
    }

    public class EditProviderAction : BaseActionType
    {
        public EditProviderAction(string name, string description, string category, IContextProvider provider, Action<IContextProvider, ContextProviderEditCompleteEventArgs> editComplete)
            : base(name, description, category)
        {
            Provider = provider;
            EditComplete = editComplete;
        }

        public EditProviderAction(string name, string description, string category, IContextProvider provider, Action<IContextProvider> editSuccess, Action<IContextProvider> editCancel)
            : base(name, description, category)
        {
            Provider = provider;
            EditSuccess = editSuccess;
            EditCancel = editCancel;
        }

        public IContextProvider Provider { get; }
        public Action<IContextProvider, ContextProviderEditCompleteEventArgs> EditComplete { get; }
        public Action<IContextProvider> EditSuccess { get; }
        public Action<IContextProvider> EditCancel { get; }
    }

    public class EntityBrowseAction : BaseActionType
    {
        public EntityBrowseAction(string name, string description, string category, Func<AbstractUserContext, string, ResultData> browse)
            : base(name, description, category)
        {
            Browse = browse;
        }

        public Func<AbstractUserContext, string, ResultData> Browse { get; }
    }

    public class SelectFolderAction : BaseActionType
    {
        public SelectFolderAction(string name, string description, string category, Action<AbstractUserContext, string, string> handler)
            : base(name, description, category)
        {
            Handler = handler;
        }

        public Action<AbstractUserContext, string, string> Handler { get; }
    }
}
