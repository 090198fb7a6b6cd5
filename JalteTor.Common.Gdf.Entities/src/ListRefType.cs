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
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class ListRefType : BaseRefType {
        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static ListRefType FromXml(string Xml) {
        return ((ListRefType)(Serializer.FromXml(Xml, typeof(ListRefType))));
    }
    }
}
