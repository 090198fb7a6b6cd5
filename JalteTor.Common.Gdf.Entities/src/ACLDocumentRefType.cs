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
    [XmlInclude(typeof(UserGroupRefType))]
    [XmlInclude(typeof(UserRoleRefType))]
    [XmlInclude(typeof(UserRefType))]
    [XmlInclude(typeof(OrganizationUnitRefType))]
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class ACLDocumentRefType : BaseRefType {
        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static ACLDocumentRefType FromXml(string Xml) {
        return ((ACLDocumentRefType)(Serializer.FromXml(Xml, typeof(ACLDocumentRefType))));
    }
    }
}
