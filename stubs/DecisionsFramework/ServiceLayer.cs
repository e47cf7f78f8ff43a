// Stand-in for the Decisions platform's DecisionsFramework (which can't be had): the service layer's
// data contracts, as the client libraries and the module call them.
using System.Runtime.Serialization;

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
    }
}
