namespace JalteTor.Common.Gdf.Entities
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class ExternalDocumentTemplateType : ConfigDocumentType {
        private string _Description;
        
        private bool _Versioned;

        private bool _VersionedSpecified;

        private ExternalDocumentTemplateRefTypeCollection __Versions;

        private ExternalDocumentVersionType __CurrentVersion;
        
        private string _NumberOfVersions;

        private bool _IsShortcut;

        private bool _IsShortcutSpecified;

        private ListValueRefType __FormType;

        private ListValueRefType __Type;

        private ListValueRefType __ClassName;
        
        public ExternalDocumentTemplateType() {
            this.NumberOfVersions = "0";
        }
        
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
            }
        }
        
        public bool Versioned {
            get {
                return this._Versioned;
            }
            set {
                this._Versioned = value;
                this.VersionedSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionedSpecified {
            get {
                return this._VersionedSpecified;
            }
            set {
                this._VersionedSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Versions", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ExternalDocumentTemplateRefType[] _Versions {
            get {
                return ExternalDocumentTemplateRefTypeCollection.ToArray(this.__Versions);
            }
            set {
                this.__Versions = ExternalDocumentTemplateRefTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ExternalDocumentTemplateRefTypeCollection Versions {
            get {
                if ((this.__Versions == null)) {
                    this.__Versions = new ExternalDocumentTemplateRefTypeCollection();
                }
                return this.__Versions;
            }
            set {
                this.__Versions = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CurrentVersion", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ExternalDocumentVersionType _CurrentVersion {
            get {
                return this.__CurrentVersion;
            }
            set {
                this.__CurrentVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ExternalDocumentVersionType CurrentVersion {
            get {
                if ((this.__CurrentVersion == null)) {
                    this.__CurrentVersion = new ExternalDocumentVersionType();
                }
                return this.__CurrentVersion;
            }
            set {
                this.__CurrentVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string NumberOfVersions {
            get {
                return this._NumberOfVersions;
            }
            set {
                this._NumberOfVersions = value;
            }
        }
        
        public bool IsShortcut {
            get {
                return this._IsShortcut;
            }
            set {
                this._IsShortcut = value;
                this.IsShortcutSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsShortcutSpecified {
            get {
                return this._IsShortcutSpecified;
            }
            set {
                this._IsShortcutSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FormType", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _FormType {
            get {
                return this.__FormType;
            }
            set {
                this.__FormType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ListValueRefType FormType {
            get {
                if ((this.__FormType == null)) {
                    this.__FormType = new ListValueRefType();
                }
                return this.__FormType;
            }
            set {
                this.__FormType = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Type", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _Type {
            get {
                return this.__Type;
            }
            set {
                this.__Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ListValueRefType Type {
            get {
                if ((this.__Type == null)) {
                    this.__Type = new ListValueRefType();
                }
                return this.__Type;
            }
            set {
                this.__Type = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ClassName", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _ClassName {
            get {
                return this.__ClassName;
            }
            set {
                this.__ClassName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ListValueRefType ClassName {
            get {
                if ((this.__ClassName == null)) {
                    this.__ClassName = new ListValueRefType();
                }
                return this.__ClassName;
            }
            set {
                this.__ClassName = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static ExternalDocumentTemplateType FromXml(string Xml) {
            return ((ExternalDocumentTemplateType)(Gdf.Entities.Serializer.FromXml(Xml, typeof(ExternalDocumentTemplateType))));
        }
    }
}
