namespace JalteTor.Common.Gdf.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    [DesignerCategory("code")]
    [XmlRoot("MetaDataType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
    [DebuggerStepThrough]
    [GeneratedCode("Director", "0.0.57.0")]
    [Serializable]
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class MetaDataType : IDNameTupletType {
        private string __Value;

        private MetaValueType __ValueType;

        public string Value {
            get {
                return __Value;
            }
            set {
                __Value = value;
            }
        }

        public MetaValueType ValueType {
            get {
                return __ValueType;
            }
            set {
                __ValueType = value;
            }
        }

        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static MetaDataType FromXml(string Xml) {
        return ((MetaDataType)(Serializer.FromXml(Xml, typeof(MetaDataType))));
    }

        [XmlAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public virtual string schemaLocation {
            get {
                return "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";
            }
            set {
            }
        }
    }
}
