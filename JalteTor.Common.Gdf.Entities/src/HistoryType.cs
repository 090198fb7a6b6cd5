namespace JalteTor.Common.Gdf.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    [DesignerCategory("code")]
    [XmlRoot("HistoryType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
    [DebuggerStepThrough]
    [GeneratedCode("Director", "0.0.57.0")]
    [Serializable]
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class HistoryType {
        private UserRefType __User;

        private DateTime __CreationDate;

        private ListValueRefType __Status;

        private ListValueRefType __EventType;

        private string __Comment;

        [XmlElement("User", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserRefType _User {
            get {
                return __User;
            }
            set {
                __User = value;
            }
        }

        [XmlIgnore()]
        public UserRefType User {
            get {
                if ((__User == null)) {
                    __User = new UserRefType();
                }
                return __User;
            }
            set {
                __User = value;
            }
        }

        public DateTime CreationDate {
            get {
                return __CreationDate;
            }
            set {
                __CreationDate = value;
            }
        }

        [XmlElement("Status", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _Status {
            get {
                return __Status;
            }
            set {
                __Status = value;
            }
        }

        [XmlIgnore()]
        public ListValueRefType Status {
            get {
                if ((__Status == null)) {
                    __Status = new ListValueRefType();
                }
                return __Status;
            }
            set {
                __Status = value;
            }
        }

        [XmlElement("EventType", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _EventType {
            get {
                return __EventType;
            }
            set {
                __EventType = value;
            }
        }

        [XmlIgnore()]
        public ListValueRefType EventType {
            get {
                if ((__EventType == null)) {
                    __EventType = new ListValueRefType();
                }
                return __EventType;
            }
            set {
                __EventType = value;
            }
        }

        public string Comment {
            get {
                return __Comment;
            }
            set {
                __Comment = value;
            }
        }

        public virtual string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static HistoryType FromXml(string Xml) {
        return ((HistoryType)(Serializer.FromXml(Xml, typeof(HistoryType))));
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
