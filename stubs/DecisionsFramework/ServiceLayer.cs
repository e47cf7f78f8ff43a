// Stand-in for the Decisions platform's DecisionsFramework (which can't be had): the service layer's
// data contracts, service contracts and entity service, as the client libraries and the module call them.
// Sign-in is a plain stand-in: there is no account store and no password check.
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using DecisionsFramework.Data.ORMapper;
using DecisionsFramework.ServiceLayer.Actions;
using DecisionsFramework.ServiceLayer.Services.Folder;
using DecisionsFramework.ServiceLayer.Utilities;

namespace DecisionsFramework.ServiceLayer.Utilities
{
    [DataContract]
    [KnownType(typeof(SessionUserContext))]
    [KnownType(typeof(PasswordCredentialsUserContext))]
    [KnownType(typeof(GuestUserContext))]
    public abstract class AbstractUserContext
    {
        [DataMember]
        public string UserID { get; set; }
    }

    [DataContract]
    public class SessionUserContext : AbstractUserContext
    {
    }

    [DataContract]
    public class PasswordCredentialsUserContext : AbstractUserContext
    {
        [DataMember]
        public string Password { get; set; }
    }

    [DataContract]
    public class GuestUserContext : AbstractUserContext
    {
    }

    [DataContract]
    public class FrameworkFault
    {
    }
}

namespace DecisionsFramework.Data.ORMapper
{
    public enum QueryMatchType
    {
        Equals,
        StartsWith,
        Contains
    }
}

namespace DecisionsFramework.ServiceLayer
{
    [DataContract]
    public abstract class AbstractFolderEntity
    {
        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public string EntityFolderID { get; set; }

        public virtual BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[0];
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterServiceAttribute : Attribute
    {
        public AutoRegisterServiceAttribute(string name, Type contract)
        {
            Name = name;
            Contract = contract;
        }

        public string Name { get; }
        public Type Contract { get; }
    }

    [ServiceContract]
    public interface IBaseEntityService<T>
    {
        [OperationContract]
        bool Exists(AbstractUserContext userContext, string id);

        [OperationContract]
        T[] GetByFolderID(AbstractUserContext userContext, string folderID);

        [OperationContract]
        T GetByID(AbstractUserContext userContext, string id);

        [OperationContract]
        T[] GetAll(AbstractUserContext userContext);

        [OperationContract]
        void Save(AbstractUserContext userContext, T entity);

        [OperationContract]
        void Delete(AbstractUserContext userContext, string id);

        [OperationContract]
        T[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType);
    }

    [ServiceContract]
    public interface IAuthenticatedService
    {
        [OperationContract]
        SessionUserContext GetSessionUserContext(string userId, string password);

        [OperationContract]
        PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);

        [OperationContract]
        GuestUserContext GetGuestUserContext();
    }

    [ServiceContract]
    public interface IBaseEntityActivationService
    {
    }

    public class BaseEntityService<T> : IBaseEntityService<T>, IAuthenticatedService where T : AbstractFolderEntity
    {
        private readonly ORM<T> orm = new ORM<T>();

        public bool Exists(AbstractUserContext userContext, string id)
        {
            return orm.Fetch(id) != null;
        }

        public T[] GetByFolderID(AbstractUserContext userContext, string folderID)
        {
            return orm.Fetch().Where(entity => entity.EntityFolderID == folderID).ToArray();
        }

        public T GetByID(AbstractUserContext userContext, string id)
        {
            return orm.Fetch(id);
        }

        public T[] GetAll(AbstractUserContext userContext)
        {
            return orm.Fetch();
        }

        public void Save(AbstractUserContext userContext, T entity)
        {
            orm.Store(entity);
        }

        public void Delete(AbstractUserContext userContext, string id)
        {
            T entity = orm.Fetch(id);
            if (entity != null)
                orm.Delete(entity);
        }

        public T[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
        {
            return orm.Fetch().Where(entity => entity.EntityName != null && Matches(entity.EntityName, searchFor, matchType)).ToArray();
        }

        private static bool Matches(string name, string searchFor, QueryMatchType matchType)
        {
            switch (matchType)
            {
                case QueryMatchType.Equals:
                    return name.Equals(searchFor, StringComparison.OrdinalIgnoreCase);
                case QueryMatchType.StartsWith:
                    return name.StartsWith(searchFor, StringComparison.OrdinalIgnoreCase);
                default:
                    return name.Contains(searchFor, StringComparison.OrdinalIgnoreCase);
            }
        }

        public SessionUserContext GetSessionUserContext(string userId, string password)
        {
            return new SessionUserContext { UserID = userId };
        }

        public PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            return new PasswordCredentialsUserContext { UserID = userId, Password = password };
        }

        public GuestUserContext GetGuestUserContext()
        {
            return new GuestUserContext();
        }

        public virtual BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            return new BaseActionType[0];
        }
    }
}
