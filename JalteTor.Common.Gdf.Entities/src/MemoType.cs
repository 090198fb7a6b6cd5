namespace JalteTor.Common.Gdf.Entities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute("MemoType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
    public class MemoType : ResponseDocumentType {
        
        private System.DateTime __CompletionDate;
        
        private bool __CompletionDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime CompletionDate {
            get {
                return __CompletionDate;
            }
            set {
                __CompletionDate = value;
                this.CompletionDateSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompletionDateSpecified {
            get {
                return __CompletionDateSpecified;
            }
            set {
                __CompletionDateSpecified = value;
            }
        }

        /// <remarks/>
        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }
        
        /// <remarks/>
        public static new MemoType FromXml(string Xml) {
            return ((MemoType)(Serializer.FromXml(Xml, typeof(MemoType))));
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public virtual string schemaLocation {
            get {
                return "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/We" +
                    "bClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";
            }
            set {
            }
        }
    }
}
