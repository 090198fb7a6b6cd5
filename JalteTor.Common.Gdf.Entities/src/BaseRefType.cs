namespace JalteTor.Common.Gdf.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("Director", "0.0.57.0")]
    [Serializable]
    [XmlInclude(typeof(UserPositionRefType))]
    [XmlInclude(typeof(FileplanRefType))]
    [XmlInclude(typeof(OrganizationUnitRefType))]
    [XmlInclude(typeof(UserRoleRefType))]
    [XmlInclude(typeof(ListRefType))]
    [XmlInclude(typeof(UserRefType))]
    [XmlInclude(typeof(CaseRefType))]
    [XmlInclude(typeof(ExternalDocumentVersionRefType))]
    [XmlInclude(typeof(PhaseTemplateRefType))]
    [XmlInclude(typeof(ExternalDocumentTemplateRefType))]
    [XmlInclude(typeof(ClientBaseRefType))]
    [XmlInclude(typeof(IndividualRefType))]
    [XmlInclude(typeof(ContactRefType))]
    [XmlInclude(typeof(CompanyRefType))]
    [XmlInclude(typeof(UserGroupRefType))]
    [XmlInclude(typeof(RoutingTemplateRefType))]
    [XmlInclude(typeof(DocumentBaseRefType))]
    [XmlInclude(typeof(CaseTemplateRefType))]
    [XmlInclude(typeof(ClientGroupRefType))]
    [XmlInclude(typeof(ListValueRefType))]
    [XmlInclude(typeof(CategoryRefType))]
    [XmlInclude(typeof(ACLDocumentRefType))]
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class BaseRefType {
        private string __ID;

        private string __Name;

        [XmlAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
        public string ID {
            get {
                return __ID;
            }
            set {
                __ID = value;
            }
        }

        [XmlAttribute("Name", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
        public string Name {
            get {
                return __Name;
            }
            set {
                __Name = value;
            }
        }

        public virtual string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static BaseRefType FromXml(string Xml) {
        return ((BaseRefType)(Serializer.FromXml(Xml, typeof(BaseRefType))));
    }
    }
}
