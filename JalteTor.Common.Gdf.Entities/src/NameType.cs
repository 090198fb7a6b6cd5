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
    public class NameType {
        private string __FirstName;

        private string __MiddleName;

        private string __LastName;

        private string __Initials;

        private ListValueRefType __Format;

        public string FirstName {
            get {
                return __FirstName;
            }
            set {
                __FirstName = value;
            }
        }

        public string MiddleName {
            get {
                return __MiddleName;
            }
            set {
                __MiddleName = value;
            }
        }

        public string LastName {
            get {
                return __LastName;
            }
            set {
                __LastName = value;
            }
        }

        public string Initials {
            get {
                return __Initials;
            }
            set {
                __Initials = value;
            }
        }

        [XmlElement("Format", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _Format {
            get {
                return __Format;
            }
            set {
                __Format = value;
            }
        }

        [XmlIgnore()]
        public ListValueRefType Format {
            get {
                if ((__Format == null)) {
                    __Format = new ListValueRefType();
                }
                return __Format;
            }
            set {
                __Format = value;
            }
        }

        public virtual string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static NameType FromXml(string Xml) {
        return ((NameType)(Serializer.FromXml(Xml, typeof(NameType))));
    }
    }
}
