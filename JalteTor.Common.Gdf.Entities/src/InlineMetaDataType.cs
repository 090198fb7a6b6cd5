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
    public class InlineMetaDataType {
        private string __Name;

        private string __Value;

        private MetaValueType __ValueType;

        public string Name {
            get {
                return __Name;
            }
            set {
                __Name = value;
            }
        }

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

        public virtual string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static InlineMetaDataType FromXml(string Xml) {
        return ((InlineMetaDataType)(Serializer.FromXml(Xml, typeof(InlineMetaDataType))));
    }
    }
}
