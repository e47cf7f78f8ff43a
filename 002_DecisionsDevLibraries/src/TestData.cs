/*
 * Defines a test entity that lives in the folder hierarchy and is mapped to the test_data table.
 * It holds a key name, a description, and single and array fields of text, numbers, descriptions
 * and accounts. ORM attributes map the fields, and DataMember on each property exposes them to
 * data-contract serialization. The only user action it offers is deletion.
 */
using DecisionsFramework.Data.ORMapper;
using DecisionsFramework.Design.Flow.Mapping;
using DecisionsFramework.ServiceLayer.Actions;
using DecisionsFramework.ServiceLayer.Services.Accounts;
using DecisionsFramework.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DecisionsFramework.Design.Properties.Attributes;
using DecisionsFramework.ServiceLayer.Actions.Common;

namespace Decisions.Tests
{
    [DataContract]
    [ORMEntity("test_data", OldName = "entity_test_data")]
    public class TestData : DecisionsFramework.ServiceLayer.AbstractFolderEntity
    {
        #region Config

        /// <summary>
        /// name is the primary key, so two TestData records cannot share a name.
        /// </summary>
        [ORMPrimaryKeyField]
        private string name;
        [ORMField("description", OldNameWasDefault = true)]
        private string desc;
        private DataDescription[] descriptions;
        private DataDescription description;
        private string[] texts;
        private int[] numbers;
        private Account[] accounts;
        private Account account;

        #endregion

        #region Properties
        /// <summary>
        /// Name is edited through an entity picker configured with the folder and
        /// module-installation type names; the three false flags are passed as given.
        /// </summary>
        [DataMember]
        [EntityPickerEditor("DecisionsFramework.ServiceLayer.Services.Folder.Folder", "DecisionsFramework.ServiceLayer.Services.Modules.ModuleInstallation", "", false, false, false)]
        public string Name
        {
            get { return name; }
            set { name = value; } 
        }
        
        [DataMember]
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }

        [DataMember]
        public DataDescription[] Descriptions { get => descriptions; set => descriptions = value; }
        [DataMember]
        public DataDescription Description { get => description; set => description = value; }
        [DataMember]
        public string[] Texts { get => texts; set => texts = value; }
        [DataMember]
        public int[] Numbers { get => numbers; set => numbers = value; }
        [DataMember]
        public Account[] Accounts { get => accounts; set => accounts = value; }
        [DataMember]
        public Account Account { get => account; set => account = value; }

        #endregion

        /// <summary>
        /// Ignores both userContext and types, and always returns a one-element array holding a
        /// delete action for TestData in the Test category.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new List<BaseActionType>{
                new DeleteEntityAction(typeof(TestData), "Delete test data", "Deletes test data.", "Test")
            }.ToArray();
        }
    }
}
