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
    public class FileplanRefType : CategoryRefType {
        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static FileplanRefType FromXml(string Xml) {
        return ((FileplanRefType)(Serializer.FromXml(Xml, typeof(FileplanRefType))));
    }
    }
}
