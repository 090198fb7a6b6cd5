namespace JalteTor.Common.Gdf.Entities
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class CaseTemplateType : ConfigDocumentType {
        
        private string _DefaultCaseWorkerType;
        
        private ACLDocumentRefType __DefaultCaseWorker;
        
        private FileplanRefType __DefaultFilePlanLocation;
        
        private CategoryRefType __DefaultCategory;
        
        private string _CustomForm;
        
        private int _DefaultLifeTime;

        private bool _DefaultLifeTimeSpecified;

        private UserRefTypeCollection __DefaultOtherEmployees;

        private ACLTypeCollection __DefaultCaseACLEntries;
        
        private string _Description;
        
        private bool _InheritAccess;
        
        private bool _UseAuthorAsResponsible;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DefaultCaseWorkerType {
            get {
                return this._DefaultCaseWorkerType;
            }
            set {
                this._DefaultCaseWorkerType = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DefaultCaseWorker", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ACLDocumentRefType _DefaultCaseWorker {
            get {
                return this.__DefaultCaseWorker;
            }
            set {
                this.__DefaultCaseWorker = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ACLDocumentRefType DefaultCaseWorker {
            get {
                if ((this.__DefaultCaseWorker == null)) {
                    this.__DefaultCaseWorker = new ACLDocumentRefType();
                }
                return this.__DefaultCaseWorker;
            }
            set {
                this.__DefaultCaseWorker = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DefaultFilePlanLocation", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public FileplanRefType _DefaultFilePlanLocation {
            get {
                return this.__DefaultFilePlanLocation;
            }
            set {
                this.__DefaultFilePlanLocation = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public FileplanRefType DefaultFilePlanLocation {
            get {
                if ((this.__DefaultFilePlanLocation == null)) {
                    this.__DefaultFilePlanLocation = new FileplanRefType();
                }
                return this.__DefaultFilePlanLocation;
            }
            set {
                this.__DefaultFilePlanLocation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DefaultCategory", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public CategoryRefType _DefaultCategory {
            get {
                return this.__DefaultCategory;
            }
            set {
                this.__DefaultCategory = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CategoryRefType DefaultCategory {
            get {
                if ((this.__DefaultCategory == null)) {
                    this.__DefaultCategory = new CategoryRefType();
                }
                return this.__DefaultCategory;
            }
            set {
                this.__DefaultCategory = value;
            }
        }
        
        public string CustomForm {
            get {
                return this._CustomForm;
            }
            set {
                this._CustomForm = value;
            }
        }
        
        public int DefaultLifeTime {
            get {
                return this._DefaultLifeTime;
            }
            set {
                this._DefaultLifeTime = value;
                this.DefaultLifeTimeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultLifeTimeSpecified {
            get {
                return this._DefaultLifeTimeSpecified;
            }
            set {
                this._DefaultLifeTimeSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DefaultOtherEmployees", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UserRefType[] _DefaultOtherEmployees {
            get {
                return UserRefTypeCollection.ToArray(this.__DefaultOtherEmployees);
            }
            set {
                this.__DefaultOtherEmployees = UserRefTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public UserRefTypeCollection DefaultOtherEmployees {
            get {
                if ((this.__DefaultOtherEmployees == null)) {
                    this.__DefaultOtherEmployees = new UserRefTypeCollection();
                }
                return this.__DefaultOtherEmployees;
            }
            set {
                this.__DefaultOtherEmployees = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DefaultCaseACLEntries", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ACLType[] _DefaultCaseACLEntries {
            get {
                return ACLTypeCollection.ToArray(this.__DefaultCaseACLEntries);
            }
            set {
                this.__DefaultCaseACLEntries = ACLTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ACLTypeCollection DefaultCaseACLEntries {
            get {
                if ((this.__DefaultCaseACLEntries == null)) {
                    this.__DefaultCaseACLEntries = new ACLTypeCollection();
                }
                return this.__DefaultCaseACLEntries;
            }
            set {
                this.__DefaultCaseACLEntries = value;
            }
        }
        
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
            }
        }
        
        public bool InheritAccess {
            get {
                return this._InheritAccess;
            }
            set {
                this._InheritAccess = value;
            }
        }
        
        public bool UseAuthorAsResponsible {
            get {
                return this._UseAuthorAsResponsible;
            }
            set {
                this._UseAuthorAsResponsible = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static CaseTemplateType FromXml(string Xml) {
            return ((CaseTemplateType)(Gdf.Entities.Serializer.FromXml(Xml, typeof(CaseTemplateType))));
        }
    }
}
