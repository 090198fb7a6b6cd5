using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JalteTor.Common.Gdf.Entities {

/// <summary>
/// Ein referenzierbares Objekt
/// </summary>
///<remarks>
/// Jedes referenzierbare Objekt erhält beim Erzeugen
/// eine eindeutige ID zugewiesen.<br/>
/// <br/>
/// Das nachfolgende XML Schema soll beispielhaft die ID-Referenzierung zeigen:<br/>
///1. Ein neues Objekt hat noch keine ID:<br/>
///&lt;GroupName&gt;Anybody&lt;/GroupName&gt;<br/>
/// <br/>
///2. Ein Objekt wird auf einem Server erstellt und erhält eine ID:<br/>
///&lt;GroupName ID="123"&gt;Anybody&lt;/GroupName&gt;<br/>
/// <br/>
///3. Das gleiche Objekt wird auf einer anderen Url referenziert:<br/>
///&lt;UserGroup ID="898"…&gt;<br/>
///&lt;UserName&gt;World&lt;/UserName&gt; ...<br/>
///&lt;GroupName ID="WS_1315996_123"&gt; … &lt;/GroupName&gt;<br/>
/// <br/>
///4. Ein Objekt hat keine Dokumentnamen und wird nur referenziert:<br/>
///&lt;UserGroup …&gt;<br/>
///&lt;UserName&gt;World&lt;/UserName&gt;<br/>
///&lt;GroupName ID="123"&gt;&lt;/GroupName&gt;<br/>
///&lt;/UserGroup&gt;</remarks>
[GeneratedCode("Director", "0.0.57.0")]
[Serializable()]
[System.Diagnostics.DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlInclude(typeof(UserGroupType))]
[XmlInclude(typeof(ResponseDocumentType))]
[XmlInclude(typeof(ExternalDocumentType))]
[XmlInclude(typeof(RoutingSlipType))]
[XmlInclude(typeof(PhaseType))]
[XmlInclude(typeof(MemoType))]
[XmlInclude(typeof(EMailType))]
[XmlInclude(typeof(ReferenceType))]
[XmlInclude(typeof(ExternalDocumentVersionType))]
[XmlInclude(typeof(ConfigDocumentType))]
[XmlInclude(typeof(GuidanceType))]
[XmlInclude(typeof(RoutingTemplateType))]
[XmlInclude(typeof(PhaseTemplateType))]
[XmlInclude(typeof(CaseTemplateType))]
[XmlInclude(typeof(ExternalDocumentTemplateType))]
[XmlInclude(typeof(ExternalUserType))]
[XmlInclude(typeof(FormTemplateType))]
[XmlInclude(typeof(ACLDocumentType))]
[XmlInclude(typeof(UserRoleType))]
[XmlInclude(typeof(BaseWorkflowStepType))]
[XmlInclude(typeof(UserPositionType))]
[XmlInclude(typeof(UserType))]
[XmlInclude(typeof(OrganizationUnitType))]
[XmlInclude(typeof(ListType))]
[XmlInclude(typeof(CategoryType))]
[XmlInclude(typeof(FileplanType))]
[XmlInclude(typeof(ConfigSettingType))]
[XmlInclude(typeof(DocumentFilterType))]
[XmlInclude(typeof(PhoneNumberType))]
[XmlInclude(typeof(AddressType))]
[XmlInclude(typeof(IDNameTupletType))]
[XmlInclude(typeof(ListValueType))]
[XmlInclude(typeof(MetaDataType))]
[XmlInclude(typeof(LanguageType))]
[XmlInclude(typeof(ClientGroupType))]
[XmlInclude(typeof(StatusType))]
[XmlInclude(typeof(CompoundStepType))]
[XmlInclude(typeof(GeneralStepType))]
[XmlInclude(typeof(WorkflowStepTemplateType))]
[XmlInclude(typeof(DocumentBaseType))]
[XmlInclude(typeof(RoutingStepType))]
[XmlInclude(typeof(DocumentType))]
[XmlInclude(typeof(SearchType))]
[XmlInclude(typeof(ClientBaseType))]
[XmlInclude(typeof(ContactType))]
[XmlInclude(typeof(ClientUnitBaseType))]
[XmlInclude(typeof(IndividualType))]
[XmlInclude(typeof(CompanyType))]
[XmlInclude(typeof(CaseType))]
[XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
public class ReferenceableObjectType {
    
    private string __ID;
    
    private string __ReferenceCount;

    [System.Xml.Serialization.XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ID {
        get { return __ID; }
        set { __ID = value; }
    }

    [System.Xml.Serialization.XmlAttribute(DataType="integer", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ReferenceCount {
        get { return __ReferenceCount; }
        set { __ReferenceCount = value; }
    }

    public virtual string Xml
    {
        get { return JalteTor.Common.Gdf.Entities.Serializer.ToXml(this, this.GetType()); }
    }

    public static ReferenceableObjectType FromXml(string Xml)
    {
        return (ReferenceableObjectType)Serializer.FromXml(Xml, typeof(ReferenceableObjectType));
    }

}
}
