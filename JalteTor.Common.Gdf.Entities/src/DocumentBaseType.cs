using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JalteTor.Common.Gdf.Entities {

/// <summary>
/// Basis aller Dokumentgrundtype.
/// </summary>
[GeneratedCode("Director", "0.0.57.0")]
[Serializable()]
[System.Diagnostics.DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlInclude(typeof(CaseTemplateType))]
[XmlInclude(typeof(MemoType))]
[XmlInclude(typeof(ReferenceType))]
[XmlInclude(typeof(ExternalDocumentVersionType))]
[XmlInclude(typeof(ConfigDocumentType))]
[XmlInclude(typeof(GuidanceType))]
[XmlInclude(typeof(RoutingTemplateType))]
[XmlInclude(typeof(PhaseTemplateType))]
[XmlInclude(typeof(PhaseType))]
[XmlInclude(typeof(ExternalUserType))]
[XmlInclude(typeof(FormTemplateType))]
[XmlInclude(typeof(ACLDocumentType))]
[XmlInclude(typeof(UserRoleType))]
[XmlInclude(typeof(UserGroupType))]
[XmlInclude(typeof(UserPositionType))]
[XmlInclude(typeof(UserType))]
[XmlInclude(typeof(OrganizationUnitType))]
[XmlInclude(typeof(ListType))]
[XmlInclude(typeof(CategoryType))]
[XmlInclude(typeof(FileplanType))]
[XmlInclude(typeof(ConfigSettingType))]
[XmlInclude(typeof(DocumentFilterType))]
[XmlInclude(typeof(ExternalDocumentTemplateType))]
[XmlInclude(typeof(DocumentType))]
[XmlInclude(typeof(SearchType))]
[XmlInclude(typeof(EMailType))]
[XmlInclude(typeof(ClientBaseType))]
[XmlInclude(typeof(ContactType))]
[XmlInclude(typeof(ClientUnitBaseType))]
[XmlInclude(typeof(IndividualType))]
[XmlInclude(typeof(CompanyType))]
[XmlInclude(typeof(CaseType))]
[XmlInclude(typeof(ResponseDocumentType))]
[XmlInclude(typeof(ExternalDocumentType))]
[XmlInclude(typeof(RoutingSlipType))]
[XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
public class DocumentBaseType : ReferenceableObjectType {
    
    private UserRefType __CreatedBy;
    
    private System.DateTime __CreationDate;
    
    private bool __CreationDateSpecified;
    
    private UserRefType __ModifiedBy;
    
    private System.DateTime __ModifiedDate;
    
    private bool __ModifiedDateSpecified;
    
    private UserRefType __DeletedBy;
    
    private System.DateTime __DeletedDate;
    
    private bool __DeletedDateSpecified;
    
    private string __Subject;
    
    private MetaDataTypeCollection __MetaDataEntries;
    
    private ACLTypeCollection __ACLEntries;
    
    private HistoryTypeCollection __HistoryEntries;
    
    private bool __MarkedForDelete;
    
    private bool __MarkedForDeleteSpecified;
    
    private bool __Hidden;
    
    private bool __HiddenSpecified;
    
    private ObjectShellType __ObjectShell;
    
    private CheckedOutStatusType __CheckedOutStatus;
    
    private bool __CheckedOutStatusSpecified;
    
    private UserRefType __CheckedOutBy;
    
    private System.DateTime __CheckedOutDate;
    
    private bool __CheckedOutDateSpecified;
    
    private string __CheckedOutComment;
    
    private StringCollection __AttachmentNames;

    [System.Xml.Serialization.XmlElement("CreatedBy", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public UserRefType _CreatedBy {
        get { return __CreatedBy; }
        set { __CreatedBy = value; }
    }

    [XmlIgnore()]
    public UserRefType CreatedBy {
        get {
            // create and returnd default value if propert is null
            if (__CreatedBy == null)
            {
                __CreatedBy = new UserRefType();     
            }
            return __CreatedBy; 
        }
        set { __CreatedBy = value; }
    }

    public System.DateTime CreationDate {
        get { return __CreationDate; }
        set {
            __CreationDate = value;
            CreationDateSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool CreationDateSpecified
    {
        get { return __CreationDateSpecified; }
        set { __CreationDateSpecified = value; }
    }

    [System.Xml.Serialization.XmlElement("ModifiedBy", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public UserRefType _ModifiedBy {
        get { return __ModifiedBy; }
        set { __ModifiedBy = value; }
    }

    [XmlIgnore()]
    public UserRefType ModifiedBy {
        get {
            // create and returnd default value if propert is null
            if (__ModifiedBy == null)
            {
                __ModifiedBy = new UserRefType();     
            }
            return __ModifiedBy; 
        }
        set { __ModifiedBy = value; }
    }

    public System.DateTime ModifiedDate {
        get { return __ModifiedDate; }
        set {
            __ModifiedDate = value;
            ModifiedDateSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool ModifiedDateSpecified
    {
        get { return __ModifiedDateSpecified; }
        set { __ModifiedDateSpecified = value; }
    }

    [System.Xml.Serialization.XmlElement("DeletedBy", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public UserRefType _DeletedBy {
        get { return __DeletedBy; }
        set { __DeletedBy = value; }
    }

    [XmlIgnore()]
    public UserRefType DeletedBy {
        get {
            // create and returnd default value if propert is null
            if (__DeletedBy == null)
            {
                __DeletedBy = new UserRefType();     
            }
            return __DeletedBy; 
        }
        set { __DeletedBy = value; }
    }

    public System.DateTime DeletedDate {
        get { return __DeletedDate; }
        set {
            __DeletedDate = value;
            DeletedDateSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool DeletedDateSpecified
    {
        get { return __DeletedDateSpecified; }
        set { __DeletedDateSpecified = value; }
    }

    public string Subject {
        get { return __Subject; }
        set { __Subject = value; }
    }

    [System.Xml.Serialization.XmlElement("MetaDataEntries", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public MetaDataType[] _MetaDataEntries {
        get {
            return MetaDataTypeCollection.ToArray(__MetaDataEntries);
        }
        set {
            __MetaDataEntries = MetaDataTypeCollection.FromArray(value);
        }
    }

    [XmlIgnore()]
    public MetaDataTypeCollection MetaDataEntries {
        get {
            // create and returnd default value if propert is null
            if (__MetaDataEntries == null)
            {
                __MetaDataEntries = new MetaDataTypeCollection();     
            }
            return __MetaDataEntries; 
        }
        set { __MetaDataEntries = value; }
    }

    [System.Xml.Serialization.XmlElement("ACLEntries", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ACLType[] _ACLEntries {
        get {
            return ACLTypeCollection.ToArray(__ACLEntries);
        }
        set {
            __ACLEntries = ACLTypeCollection.FromArray(value);
        }
    }

    [XmlIgnore()]
    public ACLTypeCollection ACLEntries {
        get {
            // create and returnd default value if propert is null
            if (__ACLEntries == null)
            {
                __ACLEntries = new ACLTypeCollection();     
            }
            return __ACLEntries; 
        }
        set { __ACLEntries = value; }
    }

    [System.Xml.Serialization.XmlElement("HistoryEntries", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public HistoryType[] _HistoryEntries {
        get {
            return HistoryTypeCollection.ToArray(__HistoryEntries);
        }
        set {
            __HistoryEntries = HistoryTypeCollection.FromArray(value);
        }
    }

    [XmlIgnore()]
    public HistoryTypeCollection HistoryEntries {
        get {
            // create and returnd default value if propert is null
            if (__HistoryEntries == null)
            {
                __HistoryEntries = new HistoryTypeCollection();     
            }
            return __HistoryEntries; 
        }
        set { __HistoryEntries = value; }
    }

    public bool MarkedForDelete {
        get { return __MarkedForDelete; }
        set {
            __MarkedForDelete = value;
            MarkedForDeleteSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool MarkedForDeleteSpecified
    {
        get { return __MarkedForDeleteSpecified; }
        set { __MarkedForDeleteSpecified = value; }
    }

    public bool Hidden {
        get { return __Hidden; }
        set {
            __Hidden = value;
            HiddenSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool HiddenSpecified
    {
        get { return __HiddenSpecified; }
        set { __HiddenSpecified = value; }
    }

    [System.Xml.Serialization.XmlElement("ObjectShell", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ObjectShellType _ObjectShell {
        get { return __ObjectShell; }
        set { __ObjectShell = value; }
    }

    [XmlIgnore()]
    public ObjectShellType ObjectShell {
        get {
            // create and returnd default value if propert is null
            if (__ObjectShell == null)
            {
                __ObjectShell = new ObjectShellType();     
            }
            return __ObjectShell; 
        }
        set { __ObjectShell = value; }
    }

    public CheckedOutStatusType CheckedOutStatus {
        get { return __CheckedOutStatus; }
        set {
            __CheckedOutStatus = value;
            CheckedOutStatusSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool CheckedOutStatusSpecified
    {
        get { return __CheckedOutStatusSpecified; }
        set { __CheckedOutStatusSpecified = value; }
    }

    [System.Xml.Serialization.XmlElement("CheckedOutBy", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public UserRefType _CheckedOutBy {
        get { return __CheckedOutBy; }
        set { __CheckedOutBy = value; }
    }

    [XmlIgnore()]
    public UserRefType CheckedOutBy {
        get {
            // create and returnd default value if propert is null
            if (__CheckedOutBy == null)
            {
                __CheckedOutBy = new UserRefType();     
            }
            return __CheckedOutBy; 
        }
        set { __CheckedOutBy = value; }
    }

    public System.DateTime CheckedOutDate {
        get { return __CheckedOutDate; }
        set {
            __CheckedOutDate = value;
            CheckedOutDateSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool CheckedOutDateSpecified
    {
        get { return __CheckedOutDateSpecified; }
        set { __CheckedOutDateSpecified = value; }
    }

    public string CheckedOutComment {
        get { return __CheckedOutComment; }
        set { __CheckedOutComment = value; }
    }

    [System.Xml.Serialization.XmlElement("AttachmentNames", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string[] _AttachmentNames {
        get {
            return StringCollection.ToArray(__AttachmentNames);
        }
        set {
            __AttachmentNames = StringCollection.FromArray(value);
        }
    }

    [XmlIgnore()]
    public StringCollection AttachmentNames {
        get {
            // create and returnd default value if propert is null
            if (__AttachmentNames == null)
            {
                __AttachmentNames = new StringCollection();     
            }
            return __AttachmentNames; 
        }
        set { __AttachmentNames = value; }
    }
        
    public override string Xml
    {
        get { return JalteTor.Common.Gdf.Entities.Serializer.ToXml(this, this.GetType()); }
    }
    
    public static new DocumentBaseType FromXml(string Xml)
    {
        return (DocumentBaseType)Serializer.FromXml(Xml, typeof(DocumentBaseType));
    }

}
}
