namespace JalteTor.Common.Gdf.Entities
{
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UserType : ACLDocumentType
    {
        
        private NameType __Name;

        private string __FullName;

        private string __LoginName;

        private string __Password;

        private string __JobTitle;

        private UserRoleRefTypeCollection __UserRoles;

        private ListValueRefType __Language;

        private string __EMail;

        private string __EMailServer;

        private string __EMailDatabase;

        private string __EMailUsername;

        private string __EMailPassword;

        private string __EMailReplyTo;

        private string __EMailSignature;

        private string __CalendarServer;

        private string __CalendarUsername;

        private string __CalendarPassword;

        private string __TimeZone;

        private string __Title;

        private FileAttachmentType __Photo;

        private string __EmailSignature;

        private ACLTypeCollection __DefaultACLEntries;

        private UserPositionRefTypeCollection __CurrentPositions;

        private UserPositionRefType __MainPosition;

        private UserRefTypeCollection __SubstituteFor;

        private bool __IsAway;

        private UserRefType __SubstituteUser;

        private StringCollection __SecurityClearanceIDs;

        [System.Xml.Serialization.XmlElement("Name", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public NameType _Name
        {
            get { return this.__Name; }
            set { this.__Name = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public NameType Name
        {
            get
            {
                if ((__Name == null))
                {
                    __Name = new NameType();
                }
                return this.__Name;
            }
            set { this.__Name = value; }
        }

        public string FullName
        {
            get { return this.__FullName; }
            set { this.__FullName = value; }
        }

        public string LoginName
        {
            get { return this.__LoginName; }
            set { this.__LoginName = value; }
        }

        public string Password
        {
            get { return this.__Password; }
            set { this.__Password = value; }
        }

        public string JobTitle
        {
            get { return this.__JobTitle; }
            set { this.__JobTitle = value; }
        }

        [System.Xml.Serialization.XmlElement("UserRoles", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserRoleRefType[] _UserRoles
        {
            get { return UserRoleRefTypeCollection.ToArray(this.__UserRoles); }
            set { this.__UserRoles = UserRoleRefTypeCollection.FromArray(value); }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public UserRoleRefTypeCollection UserRoles
        {
            get
            {
                if ((__UserRoles == null))
                {
                    __UserRoles = new UserRoleRefTypeCollection();
                }
                return this.__UserRoles;
            }
            set { this.__UserRoles = value; }
        }

        [System.Xml.Serialization.XmlElement("Language", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _Language
        {
            get { return this.__Language; }
            set { this.__Language = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public ListValueRefType Language
        {
            get
            {
                if ((__Language == null))
                {
                    __Language = new ListValueRefType();
                }
                return this.__Language;
            }
            set { this.__Language = value; }
        }

        public string EMail
        {
            get { return this.__EMail; }
            set { this.__EMail = value; }
        }

        public string EMailServer
        {
            get { return this.__EMailServer; }
            set { this.__EMailServer = value; }
        }

        public string EMailDatabase
        {
            get { return this.__EMailDatabase; }
            set { this.__EMailDatabase = value; }
        }

        public string EMailUsername
        {
            get { return this.__EMailUsername; }
            set { this.__EMailUsername = value; }
        }

        public string EMailPassword
        {
            get { return this.__EMailPassword; }
            set { this.__EMailPassword = value; }
        }

        public string EMailReplyTo
        {
            get { return this.__EMailReplyTo; }
            set { this.__EMailReplyTo = value; }
        }

        public string EMailSignature
        {
            get { return this.__EMailSignature; }
            set { this.__EMailSignature = value; }
        }

        public string CalendarServer
        {
            get { return this.__CalendarServer; }
            set { this.__CalendarServer = value; }
        }

        public string CalendarUsername
        {
            get { return this.__CalendarUsername; }
            set { this.__CalendarUsername = value; }
        }

        public string CalendarPassword
        {
            get { return this.__CalendarPassword; }
            set { this.__CalendarPassword = value; }
        }

        public string TimeZone
        {
            get { return this.__TimeZone; }
            set { this.__TimeZone = value; }
        }

        public string Title
        {
            get { return this.__Title; }
            set { this.__Title = value; }
        }

        [System.Xml.Serialization.XmlElement("Photo", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public FileAttachmentType _Photo
        {
            get { return this.__Photo; }
            set { this.__Photo = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public FileAttachmentType Photo
        {
            get
            {
                if ((__Photo == null))
                {
                    __Photo = new FileAttachmentType();
                }
                return this.__Photo;
            }
            set { this.__Photo = value; }
        }

        public string EmailSignature
        {
            get { return this.__EmailSignature; }
            set { this.__EmailSignature = value; }
        }

        [System.Xml.Serialization.XmlElement("DefaultACLEntries", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ACLType[] _DefaultACLEntries
        {
            get { return ACLTypeCollection.ToArray(this.__DefaultACLEntries); }
            set { this.__DefaultACLEntries = ACLTypeCollection.FromArray(value); }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public ACLTypeCollection DefaultACLEntries
        {
            get
            {
                if ((__DefaultACLEntries == null))
                {
                    __DefaultACLEntries = new ACLTypeCollection();
                }
                return this.__DefaultACLEntries;
            }
            set { this.__DefaultACLEntries = value; }
        }

        [System.Xml.Serialization.XmlElement("CurrentPositions", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserPositionRefType[] _CurrentPositions
        {
            get { return UserPositionRefTypeCollection.ToArray(this.__CurrentPositions); }
            set { this.__CurrentPositions = UserPositionRefTypeCollection.FromArray(value); }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public UserPositionRefTypeCollection CurrentPositions
        {
            get
            {
                if ((__CurrentPositions == null))
                {
                    __CurrentPositions = new UserPositionRefTypeCollection();
                }
                return this.__CurrentPositions;
            }
            set { this.__CurrentPositions = value; }
        }

        [System.Xml.Serialization.XmlElement("MainPosition", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserPositionRefType _MainPosition
        {
            get { return this.__MainPosition; }
            set { this.__MainPosition = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public UserPositionRefType MainPosition
        {
            get
            {
                if ((__MainPosition == null))
                {
                    __MainPosition = new UserPositionRefType();
                }
                return this.__MainPosition;
            }
            set { this.__MainPosition = value; }
        }

        [System.Xml.Serialization.XmlElement("SubstituteFor", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserRefType[] _SubstituteFor
        {
            get { return UserRefTypeCollection.ToArray(this.__SubstituteFor); }
            set { this.__SubstituteFor = UserRefTypeCollection.FromArray(value); }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public UserRefTypeCollection SubstituteFor
        {
            get
            {
                if ((__SubstituteFor == null))
                {
                    __SubstituteFor = new UserRefTypeCollection();
                }
                return this.__SubstituteFor;
            }
            set { this.__SubstituteFor = value; }
        }

        public bool IsAway
        {
            get { return this.__IsAway; }
            set { this.__IsAway = value; }
        }

        [System.Xml.Serialization.XmlElement("SubstituteUser", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserRefType _SubstituteUser
        {
            get { return this.__SubstituteUser; }
            set { this.__SubstituteUser = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public UserRefType SubstituteUser
        {
            get
            {
                if ((__SubstituteUser == null))
                {
                    __SubstituteUser = new UserRefType();
                }
                return this.__SubstituteUser;
            }
            set { this.__SubstituteUser = value; }
        }

        [System.Xml.Serialization.XmlElement("SecurityClearanceIDs", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string[] _SecurityClearanceIDs
        {
            get { return StringCollection.ToArray(this.__SecurityClearanceIDs); }
            set { this.__SecurityClearanceIDs = StringCollection.FromArray(value); }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public StringCollection SecurityClearanceIDs
        {
            get
            {
                if ((__SecurityClearanceIDs == null))
                {
                    __SecurityClearanceIDs = new StringCollection();
                }
                return this.__SecurityClearanceIDs;
            }
            set { this.__SecurityClearanceIDs = value; }
        }

        public override string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static new UserType FromXml(
                    string Xml)
        {
            return ((UserType)(Serializer.FromXml(Xml, typeof(UserType))));
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    public class UserPositionType : ACLDocumentType
    {
        
        private string __PositionName;

        public string PositionName
        {
            get { return this.__PositionName; }
            set { this.__PositionName = value; }
        }

        public override string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static new UserPositionType FromXml(
                    string Xml)
        {
            return ((UserPositionType)(Serializer.FromXml(Xml, typeof(UserPositionType))));
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute("UserGroupType", Namespace="http://rep.jaltetor.example/gdf/xml/schemas/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    public class UserGroupType : ACLDocumentType
    {
        
        private UserRefTypeCollection __Users;

        private string __Description;

        private long __UserCount;

        private bool __UserCountSpecified;

        [System.Xml.Serialization.XmlElement("Users", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserRefType[] _Users
        {
            get { return UserRefTypeCollection.ToArray(this.__Users); }
            set { this.__Users = UserRefTypeCollection.FromArray(value); }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public UserRefTypeCollection Users
        {
            get
            {
                if ((__Users == null))
                {
                    __Users = new UserRefTypeCollection();
                }
                return this.__Users;
            }
            set { this.__Users = value; }
        }

        public string Description
        {
            get { return this.__Description; }
            set { this.__Description = value; }
        }

        public long UserCount
        {
            get { return this.__UserCount; }
            set
            {
                __UserCount = value;
                UserCountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool UserCountSpecified
        {
            get { return this.__UserCountSpecified; }
            set { this.__UserCountSpecified = value; }
        }

        public override string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static new UserGroupType FromXml(
                    string Xml)
        {
            return ((UserGroupType)(Serializer.FromXml(Xml, typeof(UserGroupType))));
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public virtual string schemaLocation
        {
            get { return "http://rep.jaltetor.example/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd"; }
            set {}
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    public class ListValueType : IDNameTupletType
    {
        
        private string __Alias;

        private ListValueStatusType __Status;

        private bool __StatusSpecified;

        public string Alias
        {
            get { return this.__Alias; }
            set { this.__Alias = value; }
        }

        public ListValueStatusType Status
        {
            get { return this.__Status; }
            set
            {
                __Status = value;
                StatusSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool StatusSpecified
        {
            get { return this.__StatusSpecified; }
            set { this.__StatusSpecified = value; }
        }

        public override string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static new ListValueType FromXml(
                    string Xml)
        {
            return ((ListValueType)(Serializer.FromXml(Xml, typeof(ListValueType))));
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    public class UserRoleType : ACLDocumentType
    {
        
        private UserPrivilegeTypeCollection __Privilegies;

        private string __Key;

        [System.Xml.Serialization.XmlElement("Privilegies", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserPrivilegeType[] _Privilegies
        {
            get { return UserPrivilegeTypeCollection.ToArray(this.__Privilegies); }
            set { this.__Privilegies = UserPrivilegeTypeCollection.FromArray(value); }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public UserPrivilegeTypeCollection Privilegies
        {
            get
            {
                if ((__Privilegies == null))
                {
                    __Privilegies = new UserPrivilegeTypeCollection();
                }
                return this.__Privilegies;
            }
            set { this.__Privilegies = value; }
        }

        public string Key
        {
            get { return this.__Key; }
            set { this.__Key = value; }
        }

        public override string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static new UserRoleType FromXml(
                    string Xml)
        {
            return ((UserRoleType)(Serializer.FromXml(Xml, typeof(UserRoleType))));
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    public class UserPrivilegeType
    {
        
        private string __Key;

        private string __Parameter;

        private string __Description;

        public string Key
        {
            get { return this.__Key; }
            set { this.__Key = value; }
        }

        public string Parameter
        {
            get { return this.__Parameter; }
            set { this.__Parameter = value; }
        }

        public string Description
        {
            get { return this.__Description; }
            set { this.__Description = value; }
        }

        public virtual string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static UserPrivilegeType FromXml(
                    string Xml)
        {
            return ((UserPrivilegeType)(Serializer.FromXml(Xml, typeof(UserPrivilegeType))));
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    public class FormTemplateType : ConfigDocumentType
    {
        
        public override string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static new FormTemplateType FromXml(
                    string Xml)
        {
            return ((FormTemplateType)(Serializer.FromXml(Xml, typeof(FormTemplateType))));
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute("UserPrincipal", Namespace="http://rep.jaltetor.example/gdf/xml/schemas/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UserPrincipal
    {
        
        private UserType __UserProfile;

        private string __Token;

        [System.Xml.Serialization.XmlElement("UserProfile", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserType _UserProfile
        {
            get { return this.__UserProfile; }
            set { this.__UserProfile = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public UserType UserProfile
        {
            get
            {
                if ((__UserProfile == null))
                {
                    __UserProfile = new UserType();
                }
                return this.__UserProfile;
            }
            set { this.__UserProfile = value; }
        }

        public string Token
        {
            get { return this.__Token; }
            set { this.__Token = value; }
        }

        public virtual string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static UserPrincipal FromXml(
                    string Xml)
        {
            return ((UserPrincipal)(Serializer.FromXml(Xml, typeof(UserPrincipal))));
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.example/gdf/xml/schemas/")]
    public class ExternalUserType : ConfigDocumentType
    {
        
        private NameType __Name;

        private string __LoginName;

        private string __Email;

        [System.Xml.Serialization.XmlElement("Name", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public NameType _Name
        {
            get { return this.__Name; }
            set { this.__Name = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public NameType Name
        {
            get
            {
                if ((__Name == null))
                {
                    __Name = new NameType();
                }
                return this.__Name;
            }
            set { this.__Name = value; }
        }

        public string LoginName
        {
            get { return this.__LoginName; }
            set { this.__LoginName = value; }
        }

        public string Email
        {
            get { return this.__Email; }
            set { this.__Email = value; }
        }

        public override string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static new ExternalUserType FromXml(
                    string Xml)
        {
            return ((ExternalUserType)(Serializer.FromXml(Xml, typeof(ExternalUserType))));
        }
    }

    public class ListValueTypeCollection : System.Collections.CollectionBase
    {
        public virtual ListValueType this[int index]
        {
            get { return ((ListValueType)(List[index])); }
            set { List[index] = value; }
        }

        public static ListValueType[] ToArray(ListValueTypeCollection ListValueTypeCollection)
        {
            if ((ListValueTypeCollection == null))
            {
                return null;
            }
            return ((ListValueType[])(ListValueTypeCollection.InnerList.ToArray(typeof(ListValueType))));
        }

        public static ListValueTypeCollection FromArray(ListValueType[] Array)
        {
            ListValueTypeCollection Collection = new ListValueTypeCollection();
            if ((Array == null))
            {
                return Collection;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1))
            {
                Collection.Add(Array[i]);
            }
            return Collection;
        }

        public virtual int Add(ListValueType ListValueType)
        {
            return List.Add(ListValueType);
        }

        public virtual void AddRange(ListValueTypeCollection ListValueTypeCollection)
        {
            System.Collections.IEnumerator ListValueTypeCollectionEnum = ListValueTypeCollection.GetEnumerator();
            while (ListValueTypeCollectionEnum.MoveNext())
            {
                ListValueType ListValueType = ((ListValueType)(ListValueTypeCollectionEnum.Current));
                List.Add(ListValueType);
            }
        }

        public virtual bool Contains(ListValueType ListValueType)
        {
            return List.Contains(ListValueType);
        }

        public virtual void Remove(ListValueType ListValueType)
        {
            List.Remove(ListValueType);
        }

        public virtual void Insert(int index, ListValueType ListValueType)
        {
            List.Insert(index, ListValueType);
        }

        public virtual int IndexOf(ListValueType ListValueType)
        {
            return List.IndexOf(ListValueType);
        }

        public virtual ListValueTypeCollection.Enumerator GetEnumerator()
        {
            return new ListValueTypeCollection.Enumerator(this);
        }

        public virtual string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static ListValueTypeCollection FromXml(
                    string Xml)
        {
            return ((ListValueTypeCollection)(Serializer.FromXml(Xml, typeof(ListValueTypeCollection))));
        }

        public class Enumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator _enumerator;

            public Enumerator(ListValueTypeCollection Collection)
            {
                _enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }

            public virtual ListValueType Current
            {
                get { return ((ListValueType)(_enumerator.Current)); }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return Current; }
            }

            public virtual void Reset()
            {
                _enumerator.Reset();
            }

            public virtual bool MoveNext()
            {
                return _enumerator.MoveNext();
            }
        }
    }

    public class UserPositionRefTypeCollection : System.Collections.CollectionBase
    {
        public virtual UserPositionRefType this[int index]
        {
            get { return ((UserPositionRefType)(List[index])); }
            set { List[index] = value; }
        }

        public static UserPositionRefType[] ToArray(UserPositionRefTypeCollection UserPositionRefTypeCollection)
        {
            if ((UserPositionRefTypeCollection == null))
            {
                return null;
            }
            return ((UserPositionRefType[])(UserPositionRefTypeCollection.InnerList.ToArray(typeof(UserPositionRefType))));
        }

        public static UserPositionRefTypeCollection FromArray(UserPositionRefType[] Array)
        {
            UserPositionRefTypeCollection Collection = new UserPositionRefTypeCollection();
            if ((Array == null))
            {
                return Collection;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1))
            {
                Collection.Add(Array[i]);
            }
            return Collection;
        }

        public virtual int Add(UserPositionRefType UserPositionRefType)
        {
            return List.Add(UserPositionRefType);
        }

        public virtual void AddRange(UserPositionRefTypeCollection UserPositionRefTypeCollection)
        {
            System.Collections.IEnumerator UserPositionRefTypeCollectionEnum = UserPositionRefTypeCollection.GetEnumerator();
            while (UserPositionRefTypeCollectionEnum.MoveNext())
            {
                UserPositionRefType UserPositionRefType = ((UserPositionRefType)(UserPositionRefTypeCollectionEnum.Current));
                List.Add(UserPositionRefType);
            }
        }

        public virtual bool Contains(UserPositionRefType UserPositionRefType)
        {
            return List.Contains(UserPositionRefType);
        }

        public virtual void Remove(UserPositionRefType UserPositionRefType)
        {
            List.Remove(UserPositionRefType);
        }

        public virtual void Insert(int index, UserPositionRefType UserPositionRefType)
        {
            List.Insert(index, UserPositionRefType);
        }

        public virtual int IndexOf(UserPositionRefType UserPositionRefType)
        {
            return List.IndexOf(UserPositionRefType);
        }

        public virtual UserPositionRefTypeCollection.Enumerator GetEnumerator()
        {
            return new UserPositionRefTypeCollection.Enumerator(this);
        }

        public virtual string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static UserPositionRefTypeCollection FromXml(
                    string Xml)
        {
            return ((UserPositionRefTypeCollection)(Serializer.FromXml(Xml, typeof(UserPositionRefTypeCollection))));
        }

        public class Enumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator _enumerator;

            public Enumerator(UserPositionRefTypeCollection Collection)
            {
                _enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }

            public virtual UserPositionRefType Current
            {
                get { return ((UserPositionRefType)(_enumerator.Current)); }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return Current; }
            }

            public virtual void Reset()
            {
                _enumerator.Reset();
            }

            public virtual bool MoveNext()
            {
                return _enumerator.MoveNext();
            }
        }
    }

    public class UserPrivilegeTypeCollection : System.Collections.CollectionBase
    {
        public virtual UserPrivilegeType this[int index]
        {
            get { return ((UserPrivilegeType)(List[index])); }
            set { List[index] = value; }
        }

        public static UserPrivilegeType[] ToArray(UserPrivilegeTypeCollection UserPrivilegeTypeCollection)
        {
            if ((UserPrivilegeTypeCollection == null))
            {
                return null;
            }
            return ((UserPrivilegeType[])(UserPrivilegeTypeCollection.InnerList.ToArray(typeof(UserPrivilegeType))));
        }

        public static UserPrivilegeTypeCollection FromArray(UserPrivilegeType[] Array)
        {
            UserPrivilegeTypeCollection Collection = new UserPrivilegeTypeCollection();
            if ((Array == null))
            {
                return Collection;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1))
            {
                Collection.Add(Array[i]);
            }
            return Collection;
        }

        public virtual int Add(UserPrivilegeType UserPrivilegeType)
        {
            return List.Add(UserPrivilegeType);
        }

        public virtual void AddRange(UserPrivilegeTypeCollection UserPrivilegeTypeCollection)
        {
            System.Collections.IEnumerator UserPrivilegeTypeCollectionEnum = UserPrivilegeTypeCollection.GetEnumerator();
            while (UserPrivilegeTypeCollectionEnum.MoveNext())
            {
                UserPrivilegeType UserPrivilegeType = ((UserPrivilegeType)(UserPrivilegeTypeCollectionEnum.Current));
                List.Add(UserPrivilegeType);
            }
        }

        public virtual bool Contains(UserPrivilegeType UserPrivilegeType)
        {
            return List.Contains(UserPrivilegeType);
        }

        public virtual void Remove(UserPrivilegeType UserPrivilegeType)
        {
            List.Remove(UserPrivilegeType);
        }

        public virtual void Insert(int index, UserPrivilegeType UserPrivilegeType)
        {
            List.Insert(index, UserPrivilegeType);
        }

        public virtual int IndexOf(UserPrivilegeType UserPrivilegeType)
        {
            return List.IndexOf(UserPrivilegeType);
        }

        public virtual UserPrivilegeTypeCollection.Enumerator GetEnumerator()
        {
            return new UserPrivilegeTypeCollection.Enumerator(this);
        }

        public virtual string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static UserPrivilegeTypeCollection FromXml(
                    string Xml)
        {
            return ((UserPrivilegeTypeCollection)(Serializer.FromXml(Xml, typeof(UserPrivilegeTypeCollection))));
        }

        public class Enumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator _enumerator;

            public Enumerator(UserPrivilegeTypeCollection Collection)
            {
                _enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }

            public virtual UserPrivilegeType Current
            {
                get { return ((UserPrivilegeType)(_enumerator.Current)); }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return Current; }
            }

            public virtual void Reset()
            {
                _enumerator.Reset();
            }

            public virtual bool MoveNext()
            {
                return _enumerator.MoveNext();
            }
        }
    }

    public class UserRoleRefTypeCollection : System.Collections.CollectionBase
    {
        public virtual UserRoleRefType this[int index]
        {
            get { return ((UserRoleRefType)(List[index])); }
            set { List[index] = value; }
        }

        public static UserRoleRefType[] ToArray(UserRoleRefTypeCollection UserRoleRefTypeCollection)
        {
            if ((UserRoleRefTypeCollection == null))
            {
                return null;
            }
            return ((UserRoleRefType[])(UserRoleRefTypeCollection.InnerList.ToArray(typeof(UserRoleRefType))));
        }

        public static UserRoleRefTypeCollection FromArray(UserRoleRefType[] Array)
        {
            UserRoleRefTypeCollection Collection = new UserRoleRefTypeCollection();
            if ((Array == null))
            {
                return Collection;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1))
            {
                Collection.Add(Array[i]);
            }
            return Collection;
        }

        public virtual int Add(UserRoleRefType UserRoleRefType)
        {
            return List.Add(UserRoleRefType);
        }

        public virtual void AddRange(UserRoleRefTypeCollection UserRoleRefTypeCollection)
        {
            System.Collections.IEnumerator UserRoleRefTypeCollectionEnum = UserRoleRefTypeCollection.GetEnumerator();
            while (UserRoleRefTypeCollectionEnum.MoveNext())
            {
                UserRoleRefType UserRoleRefType = ((UserRoleRefType)(UserRoleRefTypeCollectionEnum.Current));
                List.Add(UserRoleRefType);
            }
        }

        public virtual bool Contains(UserRoleRefType UserRoleRefType)
        {
            return List.Contains(UserRoleRefType);
        }

        public virtual void Remove(UserRoleRefType UserRoleRefType)
        {
            List.Remove(UserRoleRefType);
        }

        public virtual void Insert(int index, UserRoleRefType UserRoleRefType)
        {
            List.Insert(index, UserRoleRefType);
        }

        public virtual int IndexOf(UserRoleRefType UserRoleRefType)
        {
            return List.IndexOf(UserRoleRefType);
        }

        public virtual UserRoleRefTypeCollection.Enumerator GetEnumerator()
        {
            return new UserRoleRefTypeCollection.Enumerator(this);
        }

        public virtual string Xml
        {
            get { return Serializer.ToXml(this, this.GetType()); }
        }

        public static UserRoleRefTypeCollection FromXml(
                    string Xml)
        {
            return ((UserRoleRefTypeCollection)(Serializer.FromXml(Xml, typeof(UserRoleRefTypeCollection))));
        }

        public class Enumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator _enumerator;

            public Enumerator(UserRoleRefTypeCollection Collection)
            {
                _enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }

            public virtual UserRoleRefType Current
            {
                get { return ((UserRoleRefType)(_enumerator.Current)); }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return Current; }
            }

            public virtual void Reset()
            {
                _enumerator.Reset();
            }

            public virtual bool MoveNext()
            {
                return _enumerator.MoveNext();
            }
        }
    }
}
