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
    public class PhoneNumberType : ReferenceableObjectType {
        private string __Number;

        private ListValueRefType __Type;

        private ListValueRefType __Country;

        public string Number {
            get {
                return __Number;
            }
            set {
                __Number = value;
            }
        }

        [XmlElement("Type", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _Type {
            get {
                return __Type;
            }
            set {
                __Type = value;
            }
        }

        [XmlIgnore()]
        public ListValueRefType Type {
            get {
                if ((__Type == null)) {
                    __Type = new ListValueRefType();
                }
                return __Type;
            }
            set {
                __Type = value;
            }
        }

        [XmlElement("Country", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _Country {
            get {
                return __Country;
            }
            set {
                __Country = value;
            }
        }

        [XmlIgnore()]
        public ListValueRefType Country {
            get {
                if ((__Country == null)) {
                    __Country = new ListValueRefType();
                }
                return __Country;
            }
            set {
                __Country = value;
            }
        }

        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static PhoneNumberType FromXml(string Xml) {
        return ((PhoneNumberType)(Serializer.FromXml(Xml, typeof(PhoneNumberType))));
    }
    }
}
