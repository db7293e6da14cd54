using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Agilent.B1500.Nls;


namespace Agilent.B1500.Workspace.ServiceInterface
{
    /// <summary>
    /// The base of all the exceptions occurred in the workspace transportation. 
    /// This class is abstract. Create one of the derived exception classes. 
    /// </summary>
    [Serializable]
    public abstract class WorkspaceTransportationFailureException : NlsException
    {
        /// <summary>
        /// Path of the workspace causing the failure.
        /// </summary>
        public readonly string Path;


        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the failure.
        /// </param>
        protected WorkspaceTransportationFailureException(string path) {
            // A null path is stored as an empty string, so Path is never null and the message
            // argument built from it is always a string.
            Path = ((path != null) ? (path) : (string.Empty));
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the failure.
        /// </param>
        /// <param name="e">
        /// Base exception.
        /// </param>
        protected WorkspaceTransportationFailureException(string path, SystemException e) : base(e) {
            // Same null-to-empty rule as the path-only constructor, so every construction path
            // leaves Path non-null.
            Path = ((path != null) ? (path) : (string.Empty));
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the failure.
        /// </param>
        /// <param name="e">
        /// Base exception.
        /// </param>
        protected WorkspaceTransportationFailureException(string path, NlsException e) : base(e) {
            // Same null-to-empty rule as the other constructors; the wrapped exception goes to the
            // base, and only the path is kept here.
            Path = ((path != null) ? (path) : (string.Empty));
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data with information   about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        protected WorkspaceTransportationFailureException(SerializationInfo info, StreamingContext context) : base(info, context) {
            // The key read here must match the one written in GetObjectData, or deserialization
            // fails to find the value.
            Path = info.GetString(Qualify("Path"));
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            // The base data is written first, so the base state and the Path entry travel together
            // in one SerializationInfo.
            base.GetObjectData(info, context);
            // The key written here is the one the serialization constructor reads back; renaming
            // either side alone breaks round-trips.
            info.AddValue(Qualify("Path"), Path);
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected override NlsMessage CreateNlsMessage(string key) {
            // Path is the only message argument, at position 0. Derived classes that override this
            // method decide their own argument order.
            return new NlsMessage(key, new object[] { Path });
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace file is corrupt. 
    /// </summary>
    [Serializable]
    public class CorruptWorkspaceFileException : WorkspaceTransportationFailureException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CorruptWorkspaceFileException"/> class with 
        /// the path of the workspace causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        public CorruptWorkspaceFileException(string path) : base(path) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CorruptWorkspaceFileException"/> class with 
        /// the path of the workspace and base exception causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        /// <param name="e">
        /// Base exception by which is exception is caused
        /// </param>
        public CorruptWorkspaceFileException(string path, SystemException e) : base(path, e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CorruptWorkspaceFileException"/> class with 
        /// the path of the workspace and base exception causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        /// <param name="e">
        /// Base exception by which is exception is caused
        /// </param>
        public CorruptWorkspaceFileException(string path, NlsException e) : base(path, e) {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public CorruptWorkspaceFileException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace revision is later than a available revision. 
    /// </summary>
    [Serializable]
    public class LaterVersionWorkspaceFileException : WorkspaceTransportationFailureException
    {
        /// <summary>
        /// The revision number of the workspace file.
        /// </summary>
        public readonly string Revision;

        /// <summary>
        /// Initializes a new instance of the <see cref="LaterVersionWorkspaceFileException"/> class with 
        /// the revision and path of the workspace causing the exception.
        /// </summary>
        /// <param name="revision">
        /// Revision of the workspace file
        /// </param>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        public LaterVersionWorkspaceFileException(string revision, string path) : base(path) {
            // A null revision is stored as empty, matching how the base class treats Path.
            Revision = ((revision != null) ? (revision) : (string.Empty));
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public LaterVersionWorkspaceFileException(SerializationInfo info, StreamingContext context) : base(info, context) {
            // The key must match the one written in GetObjectData. The base constructor has
            // already restored Path before this line runs.
            Revision = info.GetString(Qualify("Revision"));
        }

        /// <summary>
        /// Only for internal use.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            // The base call writes Path; this override adds only Revision on top of it.
            base.GetObjectData(info, context);
            // The key written here is the one the serialization constructor reads back.
            info.AddValue(Qualify("Revision"), Revision);
        }

        /// <summary>
        /// Only for internal use.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected override NlsMessage CreateNlsMessage(string key) {
            // Revision is argument 0 and Path is argument 1. Localized message texts depend on
            // this order, so it must not be swapped.
            return new NlsMessage(key, new object[] { Revision, Path });
        }
    }

    /// <summary>
    /// Represents workspace information to transfer. 
    /// </summary>
    [Serializable]
    public class WorkspaceInfo
    {
        /// <summary>
        /// Given Information of a workspace. 
        /// </summary>
        [Serializable]
        public class WorkspaceInformationSet
        {
            /// <summary>
            /// Maps to the id of the module containing the workspace. 
            /// </summary>
            public Guid ModuleId;

            /// <summary>
            /// The display name of the workspace. 
            /// </summary>
            public string Name;

            /// <summary>
            /// The description of the workspace. 
            /// </summary>
            public string Description;

            /// <summary>
            /// The creator of the workspace. 
            /// </summary>
            public Security.WindowsAccount Creator;

            /// <summary>
            /// The members of the workspace. 
            /// </summary>
            public Security.WindowsAccount[] Members;

            /// <summary>
            /// The state of the account control. 
            /// </summary>
            public bool AccessControl;

            /// <summary>
            /// The password for the workspace. 
            /// </summary>
            public string Password;


            /// <summary>
            /// Dummy default constructor required for XML serialization. 
            /// </summary>
            public WorkspaceInformationSet() {
            }

            /// <summary>
            /// Constructor to use simple object initialization style. 
            /// </summary>
            /// <param name="moduleId">
            /// Id of the module containing the workspace
            /// </param>
            /// <param name="name">
            /// The display name of the workspace
            /// </param>
            /// <param name="description">
            /// The description of the workspace
            /// </param>
            /// <param name="creator">
            /// The creator of the workspace
            /// </param>
            /// <param name="members">
            /// The members of the workspace
            /// </param>
            /// <param name="accessControl">
            /// The state of the account control, true or false.
            /// </param>
            /// <param name="password">
            /// The password for the workspace
            /// </param>
            public WorkspaceInformationSet(
            Guid moduleId,
            string name,
            string description,
            Security.WindowsAccount creator,
            Security.WindowsAccount[] members,
            bool accessControl,
            string password) {
                // Arrays and account references are stored as given, not copied, so the caller and
                // this set share the same Members array.
                ModuleId = moduleId;
                Name = name;
                Description = description;
                Creator = creator;
                Members = members;
                AccessControl = accessControl;
                Password = password;
            }
        }

        /// <summary>
        /// Workspace account collection for binary serialization. 
        /// </summary>
        [Serializable]
        private class AccountCollection : CollectionBase
        {
            /// <summary>
            /// This is an empty collection. Accounts are stored in the inner list of
            /// CollectionBase.
            /// </summary>
            public AccountCollection() {
            }

            /// <summary>
            /// Add an item.
            /// </summary>
            /// <param name="account">
            /// Item.
            /// </param>
            /// <returns>
            /// Insertion index.
            /// </returns>
            public int Add(Security.WindowsAccount account) {
                // -1 is returned for a null account, and nothing is added in that case.
                int index = (-1);
                if ((account == null) == false) {
                    // If the account is already present, its existing index is returned and no
                    // duplicate is added.
                    index = this.IndexOf(account);
                    if (index < 0) {
                        index = base.List.Add(account);
                    }
                }
                return (index);
            }

            /// <summary>
            /// Add range of items.
            /// </summary>
            /// <param name="accounts">
            /// Items.
            /// </param>
            public void AddRange(AccountCollection accounts) {
                // This goes straight to the inner list, bypassing the null and duplicate checks in
                // Add and the CollectionBase hooks.
                this.InnerList.AddRange(accounts);
            }

            /// <summary>
            /// Add range of items.
            /// </summary>
            /// <param name="accounts">
            /// Items.
            /// </param>
            public void AddRange(Security.WindowsAccount[] accounts) {
                // This also writes to the inner list directly, so the array's contents are added
                // exactly as they are.
                this.InnerList.AddRange(accounts);
            }

            /// <summary>
            /// Check if it contains the specified item.
            /// </summary>
            /// <param name="account">
            /// Item.
            /// </param>
            /// <returns>
            /// true if it contains <paramref name="account"/>; otherwise false.
            /// </returns>
            public bool Contains(Security.WindowsAccount account) {
                // Membership uses the same Equals-based search as IndexOf.
                return (IndexOf(account) >= 0);
            }

            /// <summary>
            /// Get the associated index of the specified item.
            /// </summary>
            /// <param name="account">
            /// Item.
            /// </param>
            /// <returns>
            /// Index of the specified item.
            /// </returns>
            public int IndexOf(Security.WindowsAccount account) {
                // -1 means not found. It is returned for an empty collection as well.
                int index = (-1);
                for (int i = 0; i < this.Count; ++i) {
                    // Equals is called on the stored item, which Add and Insert keep non-null, so
                    // a null argument simply matches nothing.
                    if (this[i].Equals(account) == true) {
                        index = i;
                        break;
                    }
                }
                return (index);
            }

            /// <summary>
            /// Insert an item to the specified location.
            /// </summary>
            /// <param name="index">
            /// Index to insert.
            /// </param>
            /// <param name="account">
            /// Item.
            /// </param>
            public void Insert(int index, Security.WindowsAccount account) {
                // Null and already-present accounts are skipped without any error, which keeps the
                // list free of duplicates.
                if (account != null && Contains(account) == false) {
                    List.Insert(index, account);
                }
            }

            /// <summary>
            /// Remove the specified item
            /// </summary>
            /// <param name="account">
            /// Item.
            /// </param>
            public void Remove(Security.WindowsAccount account) {
                // A missing account is ignored rather than raising an error.
                int index = IndexOf(account);
                if (0 <= index) {
                    this.RemoveAt(index);
                }
            }

            /// <summary>
            /// Get or set item
            /// </summary>
            /// <remarks>
            /// A null value is not set.
            /// </remarks>
            /// <param name="index">
            /// Index of the item.
            /// </param>
            /// <returns>
            /// Item.
            /// </returns>
            public Security.WindowsAccount this[int index] {
                // The cast assumes every stored item is a WindowsAccount.
                get {
                    return (Security.WindowsAccount)this.List[index];
                }
                // Assigning null is ignored, and the old item stays in place. Replacing an item
                // does not check for duplicates.
                set {
                    if ((value == null) == false) {
                        this.List[index] = value;
                    }
                }
            }

            /// <summary>
            /// Copy current items to the specified array.
            /// </summary>
            /// <param name="accounts">
            /// Array.
            /// </param>
            public void CopyTo(Security.WindowsAccount[] accounts) {
                // The target array must hold at least Count items; getMembers sizes it exactly.
                InnerList.CopyTo(accounts);
            }
        }

        /// <summary>
        /// Creator of the workspace.
        /// </summary>
        private Security.WindowsAccount creator;

        /// <summary>
        /// Workspace members who can share the workspace.
        /// </summary>
        private AccountCollection members;

        /// <summary>
        /// Has the workspace been verified and stored in the workspace folder. 
        /// </summary>
        private bool verified = false;

        /// <summary>
        /// Creates an instance of the <see cref="WorkspaceInfo"/> class. 
        /// </summary>
        /// <remarks>
        /// All the properties are empty.
        /// </remarks>
        public WorkspaceInfo() : this(Guid.Empty, null) {
        }


        /// <summary>
        /// Maps to the id of the module containing the workspace. 
        /// </summary>
        private Guid moduleId = Guid.Empty;

        /// <summary>
        /// Display name of the workspace.
        /// </summary>
        private string name = string.Empty;

        /// <summary>
        /// Description of the workspace.
        /// </summary>
        private string description = string.Empty;

        /// <summary>
        /// Flag to control the account control.
        /// </summary>
        private bool accessControl = true;

        /// <summary>
        /// Password for the workspace.
        /// </summary>
        private string password = string.Empty;


        /// <summary>
        /// Creates an instance of the <see cref="WorkspaceInfo"/> class, 
        /// especially for a module to pass it back to MCUA.
        /// </summary>
        /// <param name="moduleId">
        /// Id of the module containing the workspace
        /// </param>
        /// <param name="creator">
        /// Account of the user creating the workspace
        /// </param>
        public WorkspaceInfo(Guid moduleId, Security.WindowsAccount creator) {
            // This constructor and the default one both create the members collection, which later
            // code assumes is non-null.
            this.moduleId = moduleId;
            // Every string starts out empty rather than null, matching the null-to-empty rule in
            // the setters.
            this.name = string.Empty;
            this.description = string.Empty;
            this.creator = creator;
            this.members = new AccountCollection();
            // Access control is on for a new workspace.
            this.accessControl = true;
            this.password = string.Empty;
            // A workspace starts unverified; only the Verified setter changes this.
            this.verified = false;
            return;
        }


        /// <summary>
        /// Gets Id of the module containing the workspace. 
        /// </summary>
        [XmlIgnore]
        public Guid ModuleId {
            get {
                return (this.moduleId);
            }
        }

        /// <summary>
        /// Gets or sets display name of the workspace.
        /// </summary>
        [XmlIgnore]
        public string Name {
            get {
                return (this.name);
            }
            set {
                this.name = ((value != null) ? (value) : (string.Empty));
            }
        }

        /// <summary>
        /// Gets or sets description of the workspace.
        /// </summary>
        [XmlIgnore]
        public string Description {
            get {
                return (this.description);
            }
            set {
                this.description = ((value != null) ? (value) : (string.Empty));
            }
        }

        /// <summary>
        /// Gets account of the user creating the workspace. 
        /// </summary>
        [XmlIgnore]
        public Security.WindowsAccount Creator {
            get {
                return (this.creator);
            }
        }

        /// <summary>
        /// Gets the accounts allowed to access the workspace. 
        /// </summary>
        [XmlIgnore]
        public Security.WindowsAccount[] Members {
            get {
                // Each call returns a new array, so changing the result does not change the
                // members.
                return (this.getMembers());
            }
        }

        /// <summary>
        /// Get member.
        /// </summary>
        /// <returns>
        /// Current member collection snapshot.
        /// </returns>
        private Security.WindowsAccount[] getMembers() {
            // The array has exactly Count slots, so CopyTo fills it with nothing left over.
            Security.WindowsAccount[] users = new Security.WindowsAccount[this.members.Count];
            this.members.CopyTo(users);
            return (users);
        }

        /// <summary>
        /// Set member.
        /// </summary>
        /// <param name="members">
        /// Current member collection snapshot.
        /// </param>
        private void setMembers(Security.WindowsAccount[] members) {
            // The given accounts are appended to the existing members; existing members are not
            // replaced.
            this.members.AddRange(members);
        }

        /// <summary>
        /// Gets or sets state of the account control. 
        /// </summary>
        [XmlIgnore]
        public bool AccessControl {
            get {
                return this.accessControl;
            }
            set {
                this.accessControl = value;
            }
        }

        /// <summary>
        /// Gets or sets password of the workspace. 
        /// </summary>
        [XmlIgnore]
        public string Password {
            get {
                return (this.password);
            }
            set {
                // A null password is stored as empty.
                this.password = ((value != null) ? (value) : (string.Empty));
            }
        }

        /// <summary>
        /// Gets or sets sentinel value representing a verification has been done. 
        /// </summary>
        [XmlIgnore]
        public bool Verified {
            get {
                return this.verified;
            }
            set {
                // Nothing in this class sets this flag besides this setter.
                this.verified = value;
            }
        }

        /// <summary>
        /// Gets or sets information pack of the workspace. 
        /// </summary>
        public WorkspaceInfo.WorkspaceInformationSet WorkspaceInfoSet {
            // This is the only property without XmlIgnore, so XML serialization writes and reads a
            // workspace only through this set.
            get {
                // A new snapshot is built on every get; changing the returned set does not change
                // this object.
                return (this.getWorkspaceInfoSet());
            }
            set {
                // Assignments after the module id has been set are ignored without any error.
                this.setWorkspaceInfoSet(value);
            }
        }

        /// <summary>
        /// Use to get workspace info set.
        /// </summary>
        /// <returns>
        /// Workspace info set.
        /// </returns>
        private WorkspaceInfo.WorkspaceInformationSet getWorkspaceInfoSet() {
            // Members is passed as a fresh array, so the set does not share the internal
            // collection.
            return (new WorkspaceInfo.WorkspaceInformationSet(
                this.ModuleId,
                this.Name,
                this.Description,
                this.Creator,
                this.Members,
                this.AccessControl,
                this.Password));
        }

        /// <summary>
        /// Use to set workspace info set.
        /// </summary>
        /// <param name="infoSet">
        /// Workspace info set.
        /// </param>
        private void setWorkspaceInfoSet(WorkspaceInfo.WorkspaceInformationSet infoSet) {
            // Values are applied only while the module id is still Guid.Empty, which is the state
            // the default XML-serialization constructor leaves. Because the id is set here, a
            // second assignment is ignored.
            if (isValidInstance() == false && infoSet != null) {
                // The id is assigned directly because ModuleId has no setter. Once it is
                // non-empty, isValidInstance blocks any further sets.
                this.moduleId = infoSet.ModuleId;
                // The property setters are used so that null names, descriptions and passwords
                // become empty strings.
                this.Name = infoSet.Name;
                this.Description = infoSet.Description;
                this.creator = infoSet.Creator;
                this.setMembers(infoSet.Members);
                this.AccessControl = infoSet.AccessControl;
                this.Password = infoSet.Password;
            }
        }

        /// <summary>
        /// Check if instance is valid.
        /// </summary>
        /// <returns>
        /// true if instance is valid; otherwise false.
        /// </returns>
        private bool isValidInstance() {
            // An instance counts as valid once it has a non-empty module id. A workspace built
            // with Guid.Empty stays open to setWorkspaceInfoSet.
            return this.moduleId != Guid.Empty;
        }

        /// <summary>
        /// Add member.
        /// </summary>
        /// <param name="member"></param>
        public void AddMember(Security.WindowsAccount member) {
            // A null member is rejected with an exception. Adding a duplicate is silently ignored
            // by the collection.
            if (member != null) {
                this.members.Add(member);
            }
            else {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Remove member.
        /// </summary>
        /// <param name="member"></param>
        public void RemoveMember(Security.WindowsAccount member) {
            // A null member is rejected with an exception. Removing an account that is not a
            // member does nothing.
            if (member != null) {
                this.members.Remove(member);
            }
            else {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Copy itself.
        /// </summary>
        /// <returns>
        /// Copied <see cref="WorkspaceInfo"/> object.
        /// </returns>
        public WorkspaceInfo Copy() {
            // The copy gets its own members collection holding the same accounts, so AddMember or
            // RemoveMember on either one leaves the other alone.
            WorkspaceInfo copy = (WorkspaceInfo)this.MemberwiseClone();
            copy.members = new AccountCollection();
            copy.members.AddRange(this.members);
            return (copy);
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace transportation is being aborted. 
    /// </summary>
    [Serializable()]
    public class WorkspaceTransportationAbortedException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceTransportationAbortedException"/> class.
        /// </summary>
        public WorkspaceTransportationAbortedException() {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public WorkspaceTransportationAbortedException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
