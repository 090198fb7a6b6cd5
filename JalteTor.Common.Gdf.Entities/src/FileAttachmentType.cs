namespace JalteTor.Common.Gdf.Entities {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class FileAttachmentType {

        private string __FileName;

        private long __FileSize;

        private bool __FileSizeSpecified;

        private string __Encoding;

        private string __MimeType;

        private byte[] __Stream;

        /// <remarks/>
        public string FileName {
            get {
                return __FileName;
            }
            set {
                __FileName = value;
            }
        }

        /// <remarks/>
        public long FileSize {
            get {
                return __FileSize;
            }
            set {
                __FileSize = value;
                FileSizeSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileSizeSpecified {
            get {
                return __FileSizeSpecified;
            }
            set {
                __FileSizeSpecified = value;
            }
        }

        /// <remarks/>
        public string Encoding {
            get {
                return __Encoding;
            }
            set {
                __Encoding = value;
            }
        }

        /// <remarks/>
        public string MimeType {
            get {
                return __MimeType;
            }
            set {
                __MimeType = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stream", DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public byte[] _Stream {
            get {
                return __Stream;
            }
            set {
                __Stream = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte[] Stream {
            get {
                return __Stream;
            }
            set {
                __Stream = value;
            }
        }

        /// <remarks/>
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        /// <remarks/>
        public static FileAttachmentType FromXml(string Xml) {
            return (FileAttachmentType)(Serializer.FromXml(Xml, typeof(FileAttachmentType)));
        }
    }
}
