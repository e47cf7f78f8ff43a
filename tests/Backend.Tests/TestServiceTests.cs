/*
 * Exercises TestService, TestData and TestSteps directly, without the host, so failures here point
 * at the module's logic rather than at SOAP. Each test gets a new service, but entity names carry
 * a per-test prefix and results are filtered or checked by folder, so entities saved elsewhere do
 * not alter the outcome.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Decisions.Tests;
using DecisionsFramework.Data.ORMapper;
using DecisionsFramework.ServiceLayer.Actions;
using DecisionsFramework.ServiceLayer.Actions.Common;
using DecisionsFramework.ServiceLayer.Utilities;
using Xunit;

namespace Backend.Tests
{
    // The module's TestService as the host serves it, called in-process.
    public class TestServiceTests
    {
        private readonly TestService service = new TestService();
        private readonly AbstractUserContext user = new SessionUserContext { UserID = "tester" };

        private void Save(string name, string folderId)
        {
            service.Save(user, new TestData { EntityName = name, EntityFolderID = folderId });
        }

        [Fact]
        public void SignInCallsReturnTheirContextForTheUser()
        {
            Assert.Equal("ann", service.GetSessionUserContext("ann", "pw").UserID);
            PasswordCredentialsUserContext password = service.GetPasswordUserContext("bob", "secret");
            // The password context keeps both the name and the password it was given.
            Assert.Equal(("bob", "secret"), (password.UserID, password.Password));
            Assert.IsType<GuestUserContext>(service.GetGuestUserContext());
        }

        [Fact]
        public void StoreSavesListsFindsAndDeletesByFolderAndId()
        {
            Save("Store A", "Store F1");
            Save("Store B", "Store F1");
            Save("Store C", "Store F2");

            // Only names starting "Store " are compared, and the list is sorted, because GetAll's
            // order and other tests' entities are not part of the check.
            Assert.Equal(new[] { "Store A", "Store B", "Store C" }, service.GetAll(user).Select(d => d.EntityName).Where(n => n.StartsWith("Store ")).OrderBy(n => n));
            Assert.Equal(new[] { "Store A", "Store B" }, service.GetByFolderID(user, "Store F1").Select(d => d.EntityName).OrderBy(n => n));
            Assert.True(service.Exists(user, "Store C"));
            Assert.False(service.Exists(user, "Store D"));
            Assert.Equal("Store F2", service.GetByID(user, "Store C").EntityFolderID);
            Assert.Null(service.GetByID(user, "Store D"));

            service.Delete(user, "Store C");
            // Deleting an ID that was never saved does not throw.
            service.Delete(user, "Store D");
            Assert.False(service.Exists(user, "Store C"));
            Assert.Empty(service.GetByFolderID(user, "Store F2"));
        }

        [Fact]
        public void StoreKeepsACopyKeyedByPrimaryKeyElseEntityName()
        {
            TestData entity = new TestData { Name = "Copy key", Desc = "Copy desc", EntityName = "Copy name", EntityFolderID = "Copy F1" };
            service.Save(user, entity);
            // Changing the caller's object after Save must leave the stored one as it was.
            entity.EntityFolderID = "Copy F2";

            // The key is Name when Name is set, so the EntityName "Copy name" is not an ID here.
            Assert.False(service.Exists(user, "Copy name"));
            Assert.Equal("Copy F1", service.GetByID(user, "Copy key").EntityFolderID);

            // As the service sends it: its own values cross with the base ones.
            DataContractSerializer serializer = new DataContractSerializer(typeof(TestData));
            using MemoryStream stream = new MemoryStream();
            // The entity makes a round trip through DataContractSerializer, the serializer the
            // host gives SoapCore. Members declared on TestData (Name, Desc) and inherited ones
            // (EntityFolderID) must all survive it.
            serializer.WriteObject(stream, service.GetByID(user, "Copy key"));
            stream.Position = 0;
            TestData sent = (TestData)serializer.ReadObject(stream);
            Assert.Equal(("Copy key", "Copy desc", "Copy F1"), (sent.Name, sent.Desc, sent.EntityFolderID));
        }

        [Fact]
        public void SearchMatchesEntityNamesIgnoringCase()
        {
            Save("Kiwi", "Search F");
            Save("kiwifruit", "Search F");
            Save("Golden Kiwi", "Search F");

            // Equals needs the whole name, so "KIWI" matches "Kiwi" only. StartsWith "kiwi" adds
            // "kiwifruit", and Contains "KiWi" also takes "Golden Kiwi".
            Assert.Equal(new[] { "Kiwi" }, Names(service.Search(user, "KIWI", QueryMatchType.Equals)));
            Assert.Equal(new[] { "Kiwi", "kiwifruit" }, Names(service.Search(user, "kiwi", QueryMatchType.StartsWith)));
            Assert.Equal(new[] { "Golden Kiwi", "Kiwi", "kiwifruit" }, Names(service.Search(user, "KiWi", QueryMatchType.Contains)));
            Assert.Empty(service.Search(user, "mango", QueryMatchType.Contains));
        }

        private static string[] Names(TestData[] found)
        {
            // An ordinal sort puts upper case before lower case, giving "Golden Kiwi", "Kiwi",
            // "kiwifruit", the order the expected arrays use.
            return found.Select(d => d.EntityName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void CreateActionsRunTheirHandlersWithTheUsersInput()
        {
            // Passing null as the first argument still yields the full list.
            BaseActionType[] actions = service.GetCreateMethods(null, user);
            Assert.Equal(101, actions.Length);
            Assert.All(actions, action => Assert.Equal("Test", action.Category));

            // Names are matched exactly, including the two spaces before "text".
            GetStringAction getString = (GetStringAction)actions.Single(a => a.Name == "GetString ShortText for Existing  text");
            // The handler saves the text as an entity's name in the folder given, here "Hello" in
            // "F1". Empty text is refused with an exception carrying the message below.
            getString.Handler(user, "F1", "Hello");
            Assert.Equal("F1", service.GetByID(user, "Hello").EntityFolderID);
            Assert.Equal("Please enter some valid text.", Assert.Throws<Exception>(() => getString.Handler(user, "F1", "")).Message);

            SimpleAction delete = (SimpleAction)actions.Single(a => a.Name == "Simple action to delete the data");
            delete.Handler(user, "F1");
            Assert.False(service.Exists(user, "Hello"));
        }

        [Fact]
        public void TestDataOffersDeleteAction()
        {
            // With no existing actions passed in, TestData adds exactly one: a delete action bound
            // to its own type.
            BaseActionType action = Assert.Single(new TestData().GetActions(user, new EntityActionType[0]));
            Assert.Equal("Delete test data", action.Name);
            Assert.Equal(typeof(TestData), ((DeleteEntityAction)action).EntityType);
        }

        [Fact]
        public void SleepStepWaitsTheDelay()
        {
            Stopwatch watch = Stopwatch.StartNew();
            TestSteps.Sleep(120);
            // Only a lower bound is checked, because sleeping may overrun.
            Assert.True(watch.ElapsedMilliseconds >= 120);
        }
    }
}
