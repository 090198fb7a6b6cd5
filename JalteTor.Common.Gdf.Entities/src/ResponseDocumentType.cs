namespace JalteTor.Common.Gdf.Entities
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoutingSlipType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhaseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EMailType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReferenceType))]
    public class ResponseDocumentType : DocumentType {
        private string _ParentID;

        private CommunicationCodeType _Direction;
        
        private string _DocumentNumber;

        private System.DateTime _OriginalDate;

        private bool _OriginalDateSpecified;

        private FileplanRefType __FilePlanLocation;
        
        private string _SecurityClassId;
        
        public string ParentID {
            get {
                return this._ParentID;
            }
            set {
                this._ParentID = value;
            }
        }
        
        public CommunicationCodeType Direction {
            get {
                return this._Direction;
            }
            set {
                this._Direction = value;
            }
        }
        
        public string DocumentNumber {
            get {
                return this._DocumentNumber;
            }
            set {
                this._DocumentNumber = value;
            }
        }
        
        public System.DateTime OriginalDate {
            get {
                return this._OriginalDate;
            }
            set {
                this._OriginalDate = value;
                this.OriginalDateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalDateSpecified {
            get {
                return this._OriginalDateSpecified;
            }
            set {
                this._OriginalDateSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FilePlanLocation", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public FileplanRefType _FilePlanLocation {
            get {
                return this.__FilePlanLocation;
            }
            set {
                this.__FilePlanLocation = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public FileplanRefType FilePlanLocation {
            get {
                if ((this.__FilePlanLocation == null)) {
                    this.__FilePlanLocation = new FileplanRefType();
                }
                return this.__FilePlanLocation;
            }
            set {
                this.__FilePlanLocation = value;
            }
        }
        
        public string SecurityClassId {
            get {
                return this._SecurityClassId;
            }
            set {
                this._SecurityClassId = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static ResponseDocumentType FromXml(string Xml) {
            return ((ResponseDocumentType)(Serializer.FromXml(Xml, typeof(ResponseDocumentType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class ReferenceType : ResponseDocumentType {
        
        private bool _IsExternal;
        
        private DocumentBaseRefType __InternalDocument;
        
        private bool _IsCrossReference;
        
        private string _ExternalReferencePath;
        
        private string _ReferenceRole;
        
        private ListValueRefType __DocumentType1;
        
        public bool IsExternal {
            get {
                return this._IsExternal;
            }
            set {
                this._IsExternal = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InternalDocument", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public DocumentBaseRefType _InternalDocument {
            get {
                return this.__InternalDocument;
            }
            set {
                this.__InternalDocument = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DocumentBaseRefType InternalDocument {
            get {
                if ((this.__InternalDocument == null)) {
                    this.__InternalDocument = new DocumentBaseRefType();
                }
                return this.__InternalDocument;
            }
            set {
                this.__InternalDocument = value;
            }
        }
        
        public bool IsCrossReference {
            get {
                return this._IsCrossReference;
            }
            set {
                this._IsCrossReference = value;
            }
        }
        
        public string ExternalReferencePath {
            get {
                return this._ExternalReferencePath;
            }
            set {
                this._ExternalReferencePath = value;
            }
        }
        
        public string ReferenceRole {
            get {
                return this._ReferenceRole;
            }
            set {
                this._ReferenceRole = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentType", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ListValueRefType _DocumentType1 {
            get {
                return this.__DocumentType1;
            }
            set {
                this.__DocumentType1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ListValueRefType DocumentType1 {
            get {
                if ((this.__DocumentType1 == null)) {
                    this.__DocumentType1 = new ListValueRefType();
                }
                return this.__DocumentType1;
            }
            set {
                this.__DocumentType1 = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static ReferenceType FromXml(string Xml) {
            return ((ReferenceType)(Serializer.FromXml(Xml, typeof(ReferenceType))));
        }
    }

    public class HistoryTypeCollection : System.Collections.CollectionBase {

        public virtual HistoryType this[int index] {
            get {
                return ((HistoryType)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }

        public static HistoryType[] ToArray(HistoryTypeCollection HistoryTypeCollection) {
            if ((HistoryTypeCollection == null)) {
                return null;
            }
            return ((HistoryType[])(HistoryTypeCollection.InnerList.ToArray(typeof(HistoryType))));
        }

        public static HistoryTypeCollection FromArray(HistoryType[] Array) {
            HistoryTypeCollection coll = new HistoryTypeCollection();
            if ((Array == null)) {
                return coll;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
                coll.Add(Array[i]);
            }
            return coll;
        }

        public virtual int Add(HistoryType HistoryType) {
            return this.List.Add(HistoryType);
        }

        public virtual void AddRange(HistoryTypeCollection HistoryTypeCollection) {
            System.Collections.IEnumerator enumerator = HistoryTypeCollection.GetEnumerator();
            while (enumerator.MoveNext()) {
                HistoryType entity = ((HistoryType)(enumerator.Current));
                this.List.Add(entity);
            }
        }

        public virtual bool Contains(HistoryType HistoryType) {
            return this.List.Contains(HistoryType);
        }

        public virtual void Remove(HistoryType HistoryType) {
            this.List.Remove(HistoryType);
        }

        public virtual void Insert(int index, HistoryType HistoryType) {
            this.List.Insert(index, HistoryType);
        }
        
        public virtual int IndexOf(HistoryType HistoryType) {
            return this.List.IndexOf(HistoryType);
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static HistoryTypeCollection FromXml(string Xml) {
            return ((HistoryTypeCollection)(Serializer.FromXml(Xml, typeof(HistoryTypeCollection))));
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public class Enumerator : System.Collections.IEnumerator {

            private System.Collections.IEnumerator _enumerator;

            public Enumerator(HistoryTypeCollection Collection) {
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }

            public virtual HistoryType Current {
                get {
                    return ((HistoryType)(this._enumerator.Current));
                }
            }

            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }

            public virtual void Reset() {
                this._enumerator.Reset();
            }

            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
    }
}
