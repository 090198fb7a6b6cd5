namespace JalteTor.Common.Gdf.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    [DesignerCategory("code")]
    [XmlRoot("SearchType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
    [DebuggerStepThrough]
    [GeneratedCode("Director", "0.0.57.0")]
    [Serializable]
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class SearchType : DocumentType {
        private string __Query;

        public string Query {
            get {
                return __Query;
            }
            set {
                __Query = value;
            }
        }

        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static SearchType FromXml(string Xml) {
        return ((SearchType)(Serializer.FromXml(Xml, typeof(SearchType))));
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
