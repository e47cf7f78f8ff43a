/*
 * Builds the catalogue of test actions that this entity service offers for TestData, and supplies
 * the callbacks those actions run. GetCreateMethods fills a fixed array of 101 action descriptors,
 * each pairing prompt text and a default value with one of the private handlers below. Most
 * handlers that take a value reject null or empty input with an exception, then write into one
 * static TestData record that every handler shares. PassText persists that record through the ORM,
 * while ConfirmFromUser and simpleTest delete it. Two public methods, Sleep and Fail, block the
 * calling thread, and Fail always ends by throwing.
 */
using System;
using System.Collections.Generic;
using DecisionsFramework.Data;
using DecisionsFramework.Data.ORMapper;

using DecisionsFramework.ServiceLayer;
using DecisionsFramework.ServiceLayer.Utilities;
using System.Linq;
using DecisionsFramework.ServiceLayer.Services.Folder;
using DecisionsFramework;
using DecisionsFramework.ServiceLayer.Actions.Common;
using DecisionsFramework.Utilities.AOP;
using DecisionsFramework.ServiceLayer.Actions;
using DecisionsFramework.Design.Properties;
using DecisionsFramework.Design.Report.Service.Comunication;
using DecisionsFramework.ServiceLayer.Services.Assignments;
using DecisionsFramework.Data.DataTypes;
using System.Threading;

namespace Decisions.Tests
{
    /// <summary>
    /// The service derives from BaseEntityService&lt;TestData&gt;, so its entity type is TestData;
    /// the registration attribute pairs the name "TestService" with the ITestService interface.
    /// </summary>
    [LogBeforeMethod]
    [LogAfterMethod]
    [AutoRegisterService("TestService", typeof(ITestService))]
	public class TestService : BaseEntityService<TestData>, ITestService, IAuthenticatedService
    {
        #region Actions Authoring
        /// <summary>
        /// Every one of the 101 actions built below is filed under this single category string.
        /// </summary>
        const String TEST_CATEGORY = "Test";
		/// <summary>
		/// Returns a new array on each call, so values computed here, such as DateTime.Now, are
		/// taken afresh every time the catalogue is requested. Only handler references, captured
		/// locals and default values are set up here; no handler runs until its action is invoked.
		/// </summary>
		public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
		{				
			// Each index from 0 through 100 is assigned exactly once below, so the size must grow
			// together with any added action, or the new assignment throws
			// IndexOutOfRangeException.
			BaseActionType[] baseActions = new BaseActionType[101];

            // The three GetTextType variants each get three cases for the default text: null, a
            // real value, and the empty string. All nine share PassText, which throws for the null
            // and empty text it receives.
            baseActions[0] = new GetStringAction("GetString ShortText for null", "", TEST_CATEGORY, PassText, "GetString", "Text", null, GetTextType.ShortText);
            baseActions[1] = new GetStringAction("GetString ShortText for Existing  text", "", TEST_CATEGORY, PassText, "GetString", "Text", "Hello", GetTextType.ShortText);
            baseActions[2] = new GetStringAction("GetString ShortText for empty Existing  text", "", TEST_CATEGORY, PassText, "GetString", "Text", "", GetTextType.ShortText);

            baseActions[3] = new GetStringAction("GetString LongText for null", "", TEST_CATEGORY, PassText, "GetString", "Text", null, GetTextType.LongText);
            baseActions[4] = new GetStringAction("GetString LongText for Existing  text", "", TEST_CATEGORY, PassText, "GetString", "Text", "Once testing is completed, participation in knols will be completely open, and we cannot expect that all of them will be of high quality. Our job in Search Quality will be to rank the knols appropriately when they appear in Google search results. We are quite experienced with ranking web pages, and we feel confident that we will be up to the challenge.", GetTextType.LongText);
            baseActions[5] = new GetStringAction("GetString LongText for empty Existing  text", "", TEST_CATEGORY, PassText, "GetString", "Text", "", GetTextType.LongText);
            
            baseActions[6] = new GetStringAction("GetString HtmlText for null", "", TEST_CATEGORY, PassText, "GetString", "Text", null, GetTextType.HtmlText);
            baseActions[7] = new GetStringAction("GetString HtmlText for Existing  text", "", TEST_CATEGORY, PassText, "GetString", "Text", "<b>Hello!! good morning</b>", GetTextType.HtmlText);
            baseActions[8] = new GetStringAction("GetString HtmlText for empty Existing  text", "", TEST_CATEGORY, PassText, "GetString", "Text", "", GetTextType.HtmlText);
            // Runs simpleTest, which deletes the shared static record through a new ORM instance.
            baseActions[9] = new SimpleAction("Simple action to delete the data", "", TEST_CATEGORY, simpleTest);
			// Uses a no-op delegate and a null default, so whatever the user enters is discarded.
			baseActions[10] = new GetTitleAndDescriptionAction("GetTitleAndDescription for null", "", TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, TitleAndDescription info) { }, "GetTitleAndDescription", "Type In", null);

            // Slots 11 to 14 vary only the default TitleAndDescription (empty strings, nulls,
            // parameterless, filled). All of them go to PassTitleDescription, which rejects only a
            // null object or a Title that is exactly empty.
            baseActions[11] = new GetTitleAndDescriptionAction("GetTitleAndDescription for empty TitleAndDescription", "", TEST_CATEGORY, PassTitleDescription, "GetTitleAndDescription", "Type In", new TitleAndDescription("", ""));
            baseActions[12] = new GetTitleAndDescriptionAction("GetTitleAndDescription for null TitleAndDescription", "", TEST_CATEGORY, PassTitleDescription, "GetTitleAndDescription", "Type In", new TitleAndDescription(null, null));
            baseActions[13] = new GetTitleAndDescriptionAction("GetTitleAndDescription", "", TEST_CATEGORY, PassTitleDescription, "GetTitleAndDescription", "Type In", new TitleAndDescription());

			baseActions[14] = new GetTitleAndDescriptionAction("GetTitleAndDescription for Existing TitleAndDescription", "", TEST_CATEGORY, PassTitleDescription, "GetTitleAndDescription", "Type In", new TitleAndDescription("Testing", "Testing the actions so that work fine"));

            // Sends a parameterless TitleDescriptionAndFile default to GetTitleDescriptionAndFile.
            baseActions[15] = new GetTitleDescriptionAndFileAction("Get TileDescriptionAndFile without filedata ", "", TEST_CATEGORY, GetTitleDescriptionAndFile, "TitleDescription and File", "Info", new TitleDescriptionAndFile());
            // Slots 16 to 21 vary the FileData default: null, null fields, empty name with zero
            // bytes, a name with zero bytes, parameterless, and a five-byte buffer. Only slot 21
            // passes false for the boolean argument. PassFileData throws only when the FileData
            // object itself is null.
            baseActions[16] = new GetFileAction("GetFile for null file data", "", TEST_CATEGORY, PassFileData, "GetFile", "File", true, null);
            baseActions[17] = new GetFileAction("GetFile for null params of filedata", "", TEST_CATEGORY, PassFileData, "GetFile", "File", true, new FileData(null, null));
            baseActions[18] = new GetFileAction("GetFile for empty params of filedata ", "", TEST_CATEGORY, PassFileData, "GetFile", "File", true, new FileData("", new byte[0]));
            baseActions[19] = new GetFileAction("GetFile for Existing filedata", "", TEST_CATEGORY, PassFileData, "GetFile", "File", true, new FileData("ImageFile", new byte[0]));
            baseActions[20] = new GetFileAction("GetFile for filedata", "", TEST_CATEGORY, PassFileData, "GetFile", "File", true, new FileData());
            baseActions[21] = new GetFileAction("GetFile for false target", "", TEST_CATEGORY, PassFileData, "GetFile", "File", false, new FileData("ImageFile", new byte[5]));

            // Both boolean cases go to PassBool, which ignores the flag and records only the
            // entity id.
            baseActions[22] = new GetBoolAction("Get boolaction for true", "", TEST_CATEGORY, PassBool, "Get Bool Action", "Checked", true);
            baseActions[23] = new GetBoolAction("Get boolaction for false", "", TEST_CATEGORY, PassBool, "Get Bool Action", "UnChecked", false);

            // The defaults 22, 0 and -222 are int literals converted implicitly to decimal.
            // PassDecimal ignores the value.
            baseActions[24] = new GetDecimalAction("Get decimal action for existing decimal", "", TEST_CATEGORY, PassDecimal, "Get Decimal Action", "Pls enter decimal", 22);
            baseActions[25] = new GetDecimalAction("Get decimal action", "", TEST_CATEGORY, PassDecimal, "Get Decimal Action", "Pls enter decimal", 0);
            baseActions[26] = new GetDecimalAction("Get decimal action for negative existing decimal", "", TEST_CATEGORY, PassDecimal, "Get Decimal Action", "Pls enter decimal", -222);

            // Slots 27 and 28 are built with identical arguments and differ only in their labels.
            baseActions[27] = new GetIntAction("Get integer", "", TEST_CATEGORY, PassInteger, "Edit Persons Age", "Age", 0, 0, 100);
            baseActions[28] = new GetIntAction("Get integer for new instance", "", TEST_CATEGORY, PassInteger, "Edit Persons Age", "Age", 0, 0, 100);

            // AddTicks(20) moves the default 20 ticks past now; a tick is 100 nanoseconds, so the
            // shift is 2 microseconds. The remaining cases use fixed values of increasing
            // precision, down to 3 milliseconds.
            baseActions[29] = new GetDateTimeAction("Get date action for current datetime with ticks", "", TEST_CATEGORY, PassDateTime, "Edit current Dat & Time", "Date", DateTime.Now.AddTicks(20));
            baseActions[30] = new GetDateTimeAction("Get date action for current datetime", "", TEST_CATEGORY, PassDateTime, "Edit current Dat & Time", "Date", DateTime.Now);
            baseActions[31] = new GetDateTimeAction("Get date action for valid date", "", TEST_CATEGORY, PassDateTime, "Edit current Dat & Time", "Date", new DateTime(2009, 9, 2));
            baseActions[32] = new GetDateTimeAction("Get date action for valid date time", "", TEST_CATEGORY, PassDateTime, "Edit current Dat & Time", "Date", new DateTime(2009, 9, 9, 13, 23, 2));
            baseActions[33] = new GetDateTimeAction("Get date action for valid DateTime with millsec", "", TEST_CATEGORY, PassDateTime, "Edit current Dat & Time", "Date", new DateTime(2009, 9, 9, 13, 23, 2, 3));

            // The three display cases cover a real string, null and empty, and this first one also
            // passes a null description instead of "".
            baseActions[34] = new DisplayStringAction("DisplayStringAction", null, TEST_CATEGORY, "Hello world!");
            baseActions[35] = new DisplayStringAction("DisplayStringAction for null text", "", TEST_CATEGORY, null);
            baseActions[36] = new DisplayStringAction("DisplayStringAction for empty text", "", TEST_CATEGORY, "");

            // GetFile runs when the action is invoked and returns a 50-byte zero-filled buffer.
            baseActions[37] = new DisplayMethodReturnAction("DisplayMethodReturnAction ", "", TEST_CATEGORY, GetFile);
            // Each invocation builds a fresh FileData with zero-length content.
            baseActions[38] = new DisplayMethodReturnAction("Display MethodReturnAction", null, TEST_CATEGORY, delegate(AbstractUserContext context, string id)
            {
                return new FileData("emptyfile.txt", new byte[0]);
            });

            // TimeSpan(0, 0, 5, 0) reads as days, hours, minutes, seconds, so this default is 5
            // minutes.
            baseActions[39] = new GetTimeSpanAction("Get timespan action for days,hours,mins and secs", "", TEST_CATEGORY, SetCacheTime, "Get TimeSpan Action", "Pls enter timespan", new TimeSpan(0, 0, 5, 0));
            // The five-argument overload ends in milliseconds, so this default is 600 ms.
            baseActions[40] = new GetTimeSpanAction("Get timespan action for days,hours,mins,secs and milsec", "", TEST_CATEGORY, SetCacheTime, "Get TimeSpan Action", "Pls enter timespan", new TimeSpan(0, 0, 0, 0, 600));
            // The three-argument overload is hours, minutes, seconds, so this default is 15
            // seconds.
            baseActions[41] = new GetTimeSpanAction("Get timespan action for hours,mins and secs", "", TEST_CATEGORY, SetCacheTime, "Get TimeSpan Action", "Pls enter timespan", new TimeSpan(0, 0, 15));
            // The parameterless TimeSpan is zero, which covers the no-duration case.
            baseActions[42] = new GetTimeSpanAction("Get timespan action", "", TEST_CATEGORY, SetCacheTime, "Get TimeSpan Action", "Pls enter timespan", new TimeSpan());
            
            
            // Slots 43 to 46 cover a full URL, an empty one, null, and one with no scheme; only
            // the last passes the two extra boolean arguments.
            baseActions[43] = new OpenUrlAction("Open valid url", "opens sample.example", TEST_CATEGORY, "http://www.sample.example");
            baseActions[44] = new OpenUrlAction("Open empty URL", "opens sample.example", TEST_CATEGORY, "");
            baseActions[45] = new OpenUrlAction("Open null URL", "opens sample.example", TEST_CATEGORY, null);
            baseActions[46] = new OpenUrlAction("Open invalid URL", "opens sample.example", TEST_CATEGORY, "sample.example",true,true);
            
            // The delegate loads the file from disk only when the action is invoked, not while the
            // catalogue is being built.
            baseActions[47] = new OpenFileAction("Open e:\\test.rtf", null, TEST_CATEGORY, delegate(AbstractUserContext context, string id)
           {
               return new FileData("test.rtf", FileUtilities.LoadFile(@"e:\1.rtf"));
           });
            // Reuses GetFile, the same callback that slots 37, 51, 52 and 53 use.
            baseActions[48] = new OpenFileAction("Open the File", "", TEST_CATEGORY, GetFile);

			// Typed as string[] with two default addresses; both the first and the second delegate
			// ignore the edited value.
			baseActions[49] = new EditObjectAction(typeof(string[]), "Edit Emails List", "Edits emails addresses list", TEST_CATEGORY, new string[] { "anna@mail.example", "beth@mail.example" }, delegate(AbstractUserContext context, object value) { }, delegate(AbstractUserContext context, object value) { });
            
            // BuildFile reads the file from disk each time the download runs. Slots 51 to 53
            // instead use GetFile, which returns an in-memory buffer whatever FileInfoData
            // argument is given, including null.
            baseActions[50] = new DownloadFileAction("Download test file", null, TEST_CATEGORY, BuildFile, new FileInfoData(@"e:\1.rtf"));
            baseActions[51] = new DownloadFileAction("Download test file with path", "", TEST_CATEGORY, GetFile, new FileInfoData(@"e:\1.rtf"));
            baseActions[52] = new DownloadFileAction("Download test file null  path", "", TEST_CATEGORY, GetFile, null);
            baseActions[53] = new DownloadFileAction("Download test file no param", "", TEST_CATEGORY, GetFile, new FileInfoData());
            
            // The same array instance is the item source for slots 54, 58, 62 and 66.
            string[] list= new string [] { "Lib", "WebApp", "WinApp" };

            baseActions[54] = new EditListAction("Edit List", null, TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, string[] list) { }, "Startup project type", "Select project from list", list);
            // The items are passed as trailing string arguments here rather than as an array.
            // EditList only rejects a null list.
            baseActions[55] = new EditListAction("Edit List of strings", "", TEST_CATEGORY, EditList, "List of users", "Users", "SilverLight", "WebApp", "WinApp");
            // A single empty string becomes a one-element list, which EditList accepts because it
            // is not null.
            baseActions[56] = new EditListAction("Edit List of empty", "", TEST_CATEGORY, EditList, "List of users", "Users", "");

            // ConfirmFromUser deletes the shared static record when the user confirms.
            baseActions[57] = new ConfirmAction("Confirmation from user", "", TEST_CATEGORY, ConfirmFromUser, "Confirmation Message", "Are you sure you want to Delete?", "Yes", "No");

            // Slots 58 to 69 repeat the same four cases for drop-down, list box and radio buttons:
            // a preset selection with a no-op handler, no current selection, a single empty item,
            // and an empty button caption. The last three use SelectString, which throws if the
            // chosen string is null or empty.
            baseActions[58] = new MakeStringSelectionAction("Select dropdown", null, TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, string selection) { }, MakeSelectionType.DropDown, "Startup project type", "Select project from list", "Ok", "WebApp", list, true);
            baseActions[59] = new MakeStringSelectionAction("Select dropdown with nothing current selected", null, TEST_CATEGORY, SelectString, MakeSelectionType.DropDown, "Startup project type", "Select project from list", "Ok", "", new string[] { "SilverLight", "WebApp", "WinApp" }, true);
            baseActions[60] = new MakeStringSelectionAction("Select dropdown passing empty items to choose", null, TEST_CATEGORY, SelectString, MakeSelectionType.DropDown, "Startup project type", "Select project from list", "Submit", "", new string[] { "" }, true);
            baseActions[61] = new MakeStringSelectionAction("Select dropdown with an empty button", null, TEST_CATEGORY, SelectString, MakeSelectionType.DropDown, "Startup project type", "Select project from list", "", "Nora", new string[] { "Nora", "Ivo" }, true);
                        
            // Unlike the drop-down case, the first list-box and radio-button entries omit the
            // trailing true argument.
            baseActions[62] = new MakeStringSelectionAction("Select listbox", null, TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, string selection) { }, MakeSelectionType.ListBox, "Startup project type", "Select project from list", "Ok", "WebApp", list);
            baseActions[63] = new MakeStringSelectionAction("Select listbox with nothing current selected", null, TEST_CATEGORY, SelectString, MakeSelectionType.ListBox, "Startup project type", "Select project from list", "Ok", "", new string[] { "SilverLight", "WebApp", "WinApp" }, true);
            baseActions[64] = new MakeStringSelectionAction("Select listbox passing empty items to choose", null, TEST_CATEGORY, SelectString, MakeSelectionType.ListBox, "Startup project type", "Select project from list", "Submit", "", new string[] { "" }, true);
            baseActions[65] = new MakeStringSelectionAction("Select listbox with an empty button", null, TEST_CATEGORY, SelectString, MakeSelectionType.ListBox, "Startup project type", "Select project from list", "", "Nora", new string[] { "Nora", "Ivo" }, true);

            baseActions[66] = new MakeStringSelectionAction("Select radiobutton", null, TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, string selection) { }, MakeSelectionType.RadioButtons, "Startup project type", "Select project from list", "Ok", "WebApp", list);
            baseActions[67] = new MakeStringSelectionAction("Select radiobutton with nothing current selected", null, TEST_CATEGORY, SelectString, MakeSelectionType.RadioButtons, "Startup project type", "Select project from list", "Ok", "", new string[] { "SilverLight", "WebApp", "WinApp" }, true);
            baseActions[68] = new MakeStringSelectionAction("Select radiobutton passing empty items to choose", null, TEST_CATEGORY, SelectString, MakeSelectionType.RadioButtons, "Startup project type", "Select project from list", "Submit", "", new string[] { "" }, true);
            baseActions[69] = new MakeStringSelectionAction("Select radiobutton with an empty button", null, TEST_CATEGORY, SelectString, MakeSelectionType.RadioButtons, "Startup project type", "Select project from list", "", "Nora", new string[] { "Nora", "Ivo" }, true);

            // Captured by the search lambda in slot 70 and also used as the item list for the
            // three multi-select entries that take it.
            string[] addressBook = new string[] { "paul@mail.example", "sara@mail.example", "mark@mail.example" };

            // The search keeps entries that contain the typed text, using a case-sensitive
            // IndexOf. Typing "sara" returns one address. Typing "" returns all three, because
            // IndexOf("") is 0, and null text makes IndexOf throw ArgumentNullException.
            baseActions[70] = new MakeSelectionSearchAction("Set Owner", "Gives ownership of document to a user", TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, Object selection) { }, new SearchMethodInvoke(delegate(AbstractUserContext context, string id, string text) { return addressBook.Where(u => u.IndexOf(text) >= 0).ToArray(); }), " Select document owner", "select user", "OK", "sara@mail.example", addressBook);
            // SearchSelectedString rejects null or empty search text. For any other text it
            // returns the context, the entity id and the text as the three results, not matches
            // from the listed addresses.
            baseActions[71] = new MakeSelectionSearchAction("Set Owner for empty current selection", "Gives ownership of document to a user", TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, Object selection) { }, new SearchMethodInvoke(SearchSelectedString), "Search", "Search the users", "OK", "", "mona@corp.example", "admin@mail.example", "victor@corp.example");
            // Passes null as the current selection and no items at all; slot 73 differs only by
            // adding one empty item.
            baseActions[72] = new MakeSelectionSearchAction("Set Owner for no param", "Gives ownership of document to a user", TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, Object selection) { }, new SearchMethodInvoke(SearchSelectedString), "Search", "Search the users", "OK", null);
            baseActions[73] = new MakeSelectionSearchAction("Set Owner for empty param", "Gives ownership of document to a user", TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, Object selection) { }, new SearchMethodInvoke(SearchSelectedString), "Search", "Search the users", "OK", null, "");

            // Serves as the preselected subset of addressBook for slots 74, 79 and 84.
            string[] listEmails = new string[] { "paul@mail.example", "sara@mail.example" };
            // Slots 74 to 88 repeat five cases for each multi-select style: a preset selection
            // with a no-op handler, a null current selection, an empty current selection, empty
            // items, and a partial selection.
            baseActions[74] = new MakeMultiStringSelectionAction("Multi Select checkedlistbox", null, TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, String[] list) { }, MakeMultiSelectionType.CheckedListBox, "Edit Address Book", "Email addresses", "Ok", listEmails, addressBook);
            // new string[1] is a one-element array holding null, which is what "null current
            // selection" means here. MultiSelectString checks only that the array is not null, so
            // null elements pass.
            baseActions[75] = new MakeMultiStringSelectionAction("Multi Select checkedListBox with null current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.CheckedListBox, "MultSelectedCheckBoxes", "CheckBoxes", "OK", new string[1], "Drawing", "Sports", "Studies", "Developer");
            baseActions[76] = new MakeMultiStringSelectionAction("Multi Select checkedListBox with empty current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.CheckedListBox, "MultSelectedCheckBoxes", "CheckBoxes", "OK", new string[] { "" }, "Drawing", "Sports", "Studies", "Developer");
            baseActions[77] = new MakeMultiStringSelectionAction("Multi Select checkedListBox with empty param", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.CheckedListBox, "MultSelectedCheckBoxes", "CheckBoxes", "OK", new string[] { "" }, "", "");
            baseActions[78] = new MakeMultiStringSelectionAction("Multi Select checkedListBox with current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.CheckedListBox, "MultSelectedCheckBoxes", "CheckBoxes", "OK", new string[] { "Drawing", "Developer", "Studies" }, "Drawing", "Sports", "Studies", "Developer");

            baseActions[79] = new MakeMultiStringSelectionAction("Multi Select DoubleListBox", null, TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, String[] list) { }, MakeMultiSelectionType.DoubleListBox, "Edit Address Book", "Email addresses", "Ok", listEmails, addressBook);
            baseActions[80] = new MakeMultiStringSelectionAction("Multi Select DoubleListBox with null current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.DoubleListBox, "MultSelectedDoubleListBox", "DoubleListBox", "OK", new string[1], "Drawing", "Sports", "Studies", "Developer");
            baseActions[81] = new MakeMultiStringSelectionAction("Multi Select DoubleListBox with empty current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.DoubleListBox, "MultSelectedDoubleListBox", "DoubleListBox", "OK", new string[] { "" }, "Drawing", "Sports", "Studies", "Developer");
            baseActions[82] = new MakeMultiStringSelectionAction("Multi Select DoubleListBox with empty param", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.DoubleListBox, "MultSelectedDoubleListBox", "DoubleListBox", "OK", new string[] { "" }, "", "");
            baseActions[83] = new MakeMultiStringSelectionAction("Multi Select DoubleListBox with current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.DoubleListBox, "MultSelectedDoubleListBox", "DoubleListBox", "OK", new string[] { "Drawing", "Developer", "Studies" }, "Drawing", "Sports", "Studies", "Developer");

            baseActions[84] = new MakeMultiStringSelectionAction("Multi Select DoubleCheckedListBox", null, TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, String[] list) { }, MakeMultiSelectionType.DoubleCheckedListBox, "Edit Address Book", "Email addresses", "Ok", listEmails, addressBook);
            baseActions[85] = new MakeMultiStringSelectionAction("Multi Select DoubleCheckedListBox with null current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.DoubleCheckedListBox, "MultSelectedDoubleCheckedListBox", "DoubleCheckedListBox", "OK", new string[1], "Drawing", "Sports", "Studies", "Developer");
            baseActions[86] = new MakeMultiStringSelectionAction("Multi Select DoubleCheckedListBox with empty current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.DoubleCheckedListBox, "MultSelectedDoubleCheckedListBox", "DoubleCheckedListBox", "OK", new string[] { "" }, "Drawing", "Sports", "Studies", "Developer");
            baseActions[87] = new MakeMultiStringSelectionAction("Multi Select DoubleCheckedListBox with empty param", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.DoubleCheckedListBox, "MultSelectedDoubleCheckedListBox", "DoubleCheckedListBox", "OK", new string[] { "" }, "", "");
            baseActions[88] = new MakeMultiStringSelectionAction("Multi Select DoubleCheckedListBox with current selection", "", TEST_CATEGORY, MultiSelectString, MakeMultiSelectionType.DoubleCheckedListBox, "MultSelectedDoubleCheckedListBox", "DoubleCheckedListBox", "OK", new string[] { "Drawing", "Developer", "Studies" }, "Drawing", "Sports", "Studies", "Developer");

            // Across slots 89 to 92, the two trailing flags run (false,false), (false,true),
            // (true,false) and (true,true), which matches the labels' notes-required cases. Only
            // slot 90 uses handlers that validate the notes.
            baseActions[89] = new ApproveRejectAction("Submit order", "Approve or Rejects an order", TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, string notes) { }, delegate(AbstractUserContext context, string entityId, string notes) { }, "Order #123", "Do you want to send order", "Yes, I Do", "No",false,false);
            baseActions[90] = new ApproveRejectAction("Submit order for only rejection notes required", "", TEST_CATEGORY, ApproveWithNotes, RejectWithNotes, "Do u want to Order", "Order Please", "Yes", "No", false, true);
            baseActions[91] = new ApproveRejectAction("Submit order for approval notes required ", "Approve or Rejects an order", TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, string notes) { }, delegate(AbstractUserContext context, string entityId, string notes) { }, "Order #354", "Do you want to send order", "Yes, I Do", "No",true,false);
            baseActions[92] = new ApproveRejectAction("Submit order for approval and rejection notes required ", "Approve or Rejects an order", TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, string notes) { }, delegate(AbstractUserContext context, string entityId, string notes) { }, "Order #123", "Do you want to send order", "Yes, I Do", "No", true, true);
            // GetType() gives the runtime type of this instance, so a derived service would report
            // its own assembly-qualified name here.
            baseActions[93] = new FolderEntityBrowseSearchAction("Pls pick entity", null, TEST_CATEGORY, delegate(AbstractUserContext context, string entityId, FolderEntityData data) { }, new FolderEntityData { InvokedEntityType = this.GetType().AssemblyQualifiedName });
            
            // SearchFolderEntityData throws only when the returned FolderEntityData is null.
            baseActions[94] = new FolderEntityBrowseSearchAction("EntityFileSearch", "", TEST_CATEGORY, SearchFolderEntityData, new FolderEntityData());
            // The same TestData type drives both the edit and the add property-sheet actions.
            Type type = typeof(TestData);
            baseActions[95] = new EditEntityAction(type, "Edit TestData", "Edits Data in Property Sheet", TEST_CATEGORY);
            baseActions[96] = new AddEntityAction(type, "Add TestData", "Creates a new Data in Property Sheet", TEST_CATEGORY);
            
            // GetProvider is called once for each of slots 97 and 98, so each action holds its own
            // provider. Slot 97 takes one completion callback, while slot 98 takes separate
            // success and cancel callbacks; all three are empty.
            baseActions[97] = new EditProviderAction("Editing data", "", TEST_CATEGORY, GetProvider(), EditComplete);
            baseActions[98] = new EditProviderAction("Editing data (success-cancel)", "", TEST_CATEGORY, GetProvider(), EditSuccess, EditCancel);
            
            // BrowseEntity returns an empty ResultData each time.
            baseActions[99] = new EntityBrowseAction("Browsing Data", "", TEST_CATEGORY, BrowseEntity);
        
            baseActions[100] = new SelectFolderAction("Selection of Folder", "", TEST_CATEGORY, SelectFolder);
            
            return baseActions;
		}

        /// <summary>
        /// Reads the file from disk on each call and returns it under the name "test.rtf". Any
        /// exception from LoadFile propagates to the caller.
        /// </summary>
        private FileData BuildFile(AbstractUserContext userContext, string entityId)
        {
            return new FileData("test.rtf", FileUtilities.LoadFile(@"e:\1.rtf"));
        }

        /// <summary>
        /// Accepts the selected folder string and does nothing with it.
        /// </summary>
        private static void SelectFolder(AbstractUserContext context, string entityId, string data)
        {
        }

        private static void EditSuccess(IContextProvider provider)
        {

        }
        private static void EditCancel(IContextProvider provider)
        {

        }
        private static void EditComplete(IContextProvider provider, ContextProviderEditCompleteEventArgs e)
        {

        }

        /// <summary>
        /// Wraps a newly created AssignmentPriority in a ReflectionContextProvider, so every call
        /// gives a separate object to edit.
        /// </summary>
        private IContextProvider GetProvider()
        {
            return new ReflectionContextProvider(new AssignmentPriority());
        }

        /// <summary>
        /// Returns a new, empty result whatever the entity id is.
        /// </summary>
        private static ResultData BrowseEntity(AbstractUserContext context, string entityId)
        {
            return new ResultData();
        }

        /// <summary>
        /// Deletes the shared static record through a new ORM&lt;TestData&gt;; the entityId
        /// argument plays no part.
        /// </summary>
        private static void ConfirmFromUser(AbstractUserContext context, string entityId)
        {
            ORM<TestData> dataORM = new ORM<TestData>();
            dataORM.Delete(data);
        }

        /// <summary>
        /// Throws on a null info object or on a Title that is exactly "". A null Title passes the
        /// check and is copied into Name, and Description is copied into Desc under the shared
        /// lock, with nothing persisted.
        /// </summary>
        private static void GetTitleDescriptionAndFile(AbstractUserContext context, string entityId, TitleDescriptionAndFile info)
        {
            if (info == null)
                throw new Exception("Due to some Invalid Operation the text value was null");
            if (info.Title == "")
                throw new Exception("Please enter some valid Title.");

            // Locks on the shared static record so that concurrent handlers cannot interleave
            // their field writes.
            lock (data)
            {
                data.Name = info.Title;
                data.Desc = info.Description;
            }
        }
        
        /// <summary>
        /// A single TestData instance shared by every handler and every request. It is created once
        /// when the class initializes, and each handler that changes it overwrites the previous
        /// caller's values.
        /// </summary>
        private static TestData data = new TestData();
        /// <summary>
        /// Null and empty text raise different messages; whitespace-only text passes. On success it
        /// stamps the entity id and the text into the shared record and stores it under the lock,
        /// so two callers cannot persist a half-written record.
        /// </summary>
        private static void PassText(AbstractUserContext context, string entityId, string text)
        {
            if (text == null) throw new Exception("Due to some Invalid Operation the text value was null");
            if (text == "") throw new Exception("Please enter some valid text.");
            
            lock (data)
            {
                data.EntityFolderID = entityId;
                data.Name = text;

                // A new ORM instance is created per call; Store persists the current state of the
                // shared record.
                ORM<TestData> dataORM = new ORM<TestData>();
                dataORM.Store(data);
            }
        }

        /// <summary>
        /// Has the same effect as ConfirmFromUser: the shared record is deleted through a fresh ORM
        /// instance.
        /// </summary>
        private static void simpleTest(AbstractUserContext context, string entityId)
        {
            ORM<TestData> dataORM = new ORM<TestData>();
            dataORM.Delete(data);
        }

        /// <summary>
        /// Copies Title into both Name and EntityName and Description into Desc. Unlike PassText it
        /// calls no ORM, so the change stays in memory until something else stores the record.
        /// </summary>
        private static void PassTitleDescription(AbstractUserContext context, string entityId, TitleAndDescription text)
        {
            if (text == null) 
                throw new Exception("Due to some Invalid Operation the text value was null");
            // Only the exact empty string is rejected here, so the TitleAndDescription(null, null)
            // case reaches the assignments with null values.
            if (text.Title =="") 
                throw new Exception("Please enter some valid Title.");

            lock (data)
            {
                data.EntityFolderID = entityId;
                data.Name = text.Title;
                data.EntityName = text.Title;
                data.Desc = text.Description;
            }
        }

        /// <summary>
        /// Only a null FileData is rejected, so null or empty names and content pass through.
        /// FileName goes into both Name and EntityName, and FileType goes into Desc.
        /// </summary>
        private static void PassFileData(AbstractUserContext context, string entityId, FileData filedata)
        {
            if (filedata == null)
                throw new Exception("Invalid Operation. File is not attached.");

            data.EntityFolderID = entityId;
            data.Name = filedata.FileName;
            data.Desc = filedata.FileType;

            data.EntityName = filedata.FileName;
        }

        /// <summary>
        /// This handler, like PassDecimal, PassInteger, PassDateTime and SetCacheTime, ignores the
        /// value it receives and records only the entity id on the shared record.
        /// </summary>
        private static void PassBool(AbstractUserContext context, string entityId, bool enabled)
        {
            data.EntityFolderID = entityId;
        }

        private static void PassDecimal(AbstractUserContext context, string entityId , decimal price)
        {
            data.EntityFolderID = entityId;
        }

        private static void PassInteger(AbstractUserContext userContext, string entityId, int age)
        {
            data.EntityFolderID = entityId;
        }

        private static void PassDateTime(AbstractUserContext userContext, string entityId, DateTime creationTime)
        {
            data.EntityFolderID = entityId;
        }

        /// <summary>
        /// Returns a file named with a path-like string and 50 zero bytes; nothing is read from
        /// disk.
        /// </summary>
        private FileData GetFile(AbstractUserContext userContext, string entityId)
        {
            return new FileData(@"e:\1.rtf",new byte[50]);
        }

        /// <summary>
        /// The expiration value is ignored; only the entity id is written to the shared record.
        /// </summary>
        private static void SetCacheTime(AbstractUserContext userContext, string entityId, TimeSpan expirationTime)
        {
            data.EntityFolderID = entityId;
        }

        /// <summary>
        /// Rejects only a null array, so empty arrays and arrays with empty entries pass.
        /// </summary>
        private static void EditList(AbstractUserContext userContext, string entityId, string[] list)
        {
            if (list == null)
                throw new Exception("Invalid Operation. List is not attached.");
        }
        
        /// <summary>
        /// Despite its parameter name, this receives the single selected string and rejects it when
        /// null or empty.
        /// </summary>
        private static void SelectString(AbstractUserContext userContext, string entityId, string list)
        {
            if (list == null)
                throw new Exception("Invalid Operation. List is not attached.");
            if (list == "")
                throw new Exception("Please enter valid text.");
        }

        /// <summary>
        /// The three returned objects become the search results, so typing "ab" yields {
        /// userContext, entityId, "ab" }.
        /// </summary>
        private static object[] SearchSelectedString(AbstractUserContext userContext, string entityId, string list)
        {
            if (list == null)
                throw new Exception("Invalid Operation. List is not attached.");
            if (list == "")
                throw new Exception("Please enter valid text.");
            return new object[] { userContext, entityId, list };
        }

        /// <summary>
        /// Checks only the array reference, so an array whose elements are null or empty passes.
        /// </summary>
        private static void MultiSelectString(AbstractUserContext userContext, string entityId, string[] list)
        {
            if (list == null)
                throw new Exception("Invalid Operation. List is not attached.");
        }

        #endregion

        #region Approvals Actions

        /// <summary>
        /// Validates an order string the same way the notes handlers do, but takes no entity id.
        /// </summary>
        private static void ApproveText(AbstractUserContext userContext, string a_orderlist)
        {
            if (a_orderlist == null)
                throw new Exception("Invalid Operation. OrderList is not attached.");
            if (a_orderlist == "")
                throw new Exception("Please enter valid text.");
        }

        private static void RejectText(AbstractUserContext userContext, string r_orderlist)
        {
            if (r_orderlist == null)
                throw new Exception("Invalid Operation. OrderList is not attached.");
            if (r_orderlist == "")
                throw new Exception("Please enter valid text.");
        }

        /// <summary>
        /// Throws when the rejection notes are null or empty, so the notes must be filled in for
        /// this handler to complete.
        /// </summary>
        private static void RejectWithNotes(AbstractUserContext userContext, string entityId, string r_orderlist)
        {
            if (r_orderlist == null)
                throw new Exception("Invalid Operation. OrderList is not attached.");
            if (r_orderlist == "")
                throw new Exception("Please enter valid text.");
        }

        /// <summary>
        /// Same checks as RejectWithNotes, applied to the approval notes.
        /// </summary>
        private static void ApproveWithNotes(AbstractUserContext userContext, string entityId, string a_orderlist)
        {
            if (a_orderlist == null)
                throw new Exception("Invalid Operation. OrderList is not attached.");
            if (a_orderlist == "")
                throw new Exception("Please enter valid text.");
        }
        
        /// <summary>
        /// The parameter named data hides the static field inside this method, so this check
        /// applies to the argument and not to the shared record.
        /// </summary>
        private static void SearchFolderEntityData(AbstractUserContext userContext, string entityId, FolderEntityData data)
        {
            if (data == null)
                throw new Exception("Invalid Operation. FolderEntityData is not attached.");
        }
        #endregion

		#region Method Library
		/// <summary>
		/// Blocks the calling thread. Thread.Sleep treats 0 as yielding the rest of the time slice,
		/// -1 as waiting forever, and throws ArgumentOutOfRangeException for any other negative
		/// value.
		/// </summary>
		public void Sleep(int milliseconds)
		{
			System.Threading.Thread.Sleep(milliseconds);
		}


		/// <summary>
		/// Sleeps for the given time and then always throws. A negative value other than -1 makes
		/// Thread.Sleep throw ArgumentOutOfRangeException before the "failed" exception is reached.
		/// </summary>
		public void Fail(int milliseconds)
		{
			System.Threading.Thread.Sleep(milliseconds);
			throw new Exception("failed");
		}
		#endregion
	}
}
