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
    [XmlInclude(typeof(ClientBaseType))]
    [XmlInclude(typeof(PhaseType))]
    [XmlInclude(typeof(MemoType))]
    [XmlInclude(typeof(ContactType))]
    [XmlInclude(typeof(ClientUnitBaseType))]
    [XmlInclude(typeof(IndividualType))]
    [XmlInclude(typeof(CompanyType))]
    [XmlInclude(typeof(CaseType))]
    [XmlInclude(typeof(ResponseDocumentType))]
    [XmlInclude(typeof(ExternalDocumentType))]
    [XmlInclude(typeof(RoutingSlipType))]
    [XmlInclude(typeof(SearchType))]
    [XmlInclude(typeof(EMailType))]
    [XmlInclude(typeof(ReferenceType))]
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class DocumentType : DocumentBaseType {
        private string __Body;

        private ListValueRefType __Status;

        private UserRefTypeCollection __Subscribers;

        private ACLDocumentRefType __OrganizationUnit;

        private string __PhysicalLocation;

        private StringCollection __Keywords;

        private DateTime __Deadline;

        private bool __DeadlineSpecified;

        private DateTime __StartDate;

        private bool __StartDateSpecified;

        public string Body {
            get {
                return __Body;
            }
            set {
                __Body = value;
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

        [XmlElement("Subscribers", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserRefType[] _Subscribers {
            get {
                return UserRefTypeCollection.ToArray(__Subscribers);
            }
            set {
                __Subscribers = UserRefTypeCollection.FromArray(value);
            }
        }

        [XmlIgnore()]
        public UserRefTypeCollection Subscribers {
            get {
                if ((__Subscribers == null)) {
                    __Subscribers = new UserRefTypeCollection();
                }
                return __Subscribers;
            }
            set {
                __Subscribers = value;
            }
        }

        [XmlElement("OrganizationUnit", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ACLDocumentRefType _OrganizationUnit {
            get {
                return __OrganizationUnit;
            }
            set {
                __OrganizationUnit = value;
            }
        }

        [XmlIgnore()]
        public ACLDocumentRefType OrganizationUnit {
            get {
                if ((__OrganizationUnit == null)) {
                    __OrganizationUnit = new ACLDocumentRefType();
                }
                return __OrganizationUnit;
            }
            set {
                __OrganizationUnit = value;
            }
        }

        public string PhysicalLocation {
            get {
                return __PhysicalLocation;
            }
            set {
                __PhysicalLocation = value;
            }
        }

        [XmlElement("Keywords", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string[] _Keywords {
            get {
                return StringCollection.ToArray(__Keywords);
            }
            set {
                __Keywords = StringCollection.FromArray(value);
            }
        }

        [XmlIgnore()]
        public StringCollection Keywords {
            get {
                if ((__Keywords == null)) {
                    __Keywords = new StringCollection();
                }
                return __Keywords;
            }
            set {
                __Keywords = value;
            }
        }

        public DateTime Deadline {
            get {
                return __Deadline;
            }
            set {
                __Deadline = value;
                DeadlineSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool DeadlineSpecified {
            get {
                return __DeadlineSpecified;
            }
            set {
                __DeadlineSpecified = value;
            }
        }

        public DateTime StartDate {
            get {
                return __StartDate;
            }
            set {
                __StartDate = value;
                StartDateSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool StartDateSpecified {
            get {
                return __StartDateSpecified;
            }
            set {
                __StartDateSpecified = value;
            }
        }

        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static DocumentType FromXml(string Xml) {
        return ((DocumentType)(Serializer.FromXml(Xml, typeof(DocumentType))));
    }
    }
}
