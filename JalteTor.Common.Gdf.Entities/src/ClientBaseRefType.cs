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
    [XmlInclude(typeof(ContactRefType))]
    [XmlInclude(typeof(IndividualRefType))]
    [XmlInclude(typeof(CompanyRefType))]
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class ClientBaseRefType : BaseRefType {
        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static ClientBaseRefType FromXml(string Xml) {
        return ((ClientBaseRefType)(Serializer.FromXml(Xml, typeof(ClientBaseRefType))));
    }
    }
}
