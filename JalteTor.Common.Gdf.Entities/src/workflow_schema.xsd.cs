namespace JalteTor.Common.Gdf.Entities {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class WorkflowStepTemplateType : ReferenceableObjectType {
        
        private string __Subject;
        
        private WorkItemTemplateTypeCollection __WorkItems;
        
        private int __DeadlinePeriod;
        
        private bool __DeadlinePeriodSpecified;
        
        private InlineMetaDataTypeCollection __MetaDataEntries;
        
        public string Subject {
            get {
                return this.__Subject;
            }
            set {
                this.__Subject = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WorkItems", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public WorkItemTemplateType[] _WorkItems {
            get {
                return WorkItemTemplateTypeCollection.ToArray(this.__WorkItems);
            }
            set {
                this.__WorkItems = WorkItemTemplateTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public WorkItemTemplateTypeCollection WorkItems {
            get {
                if ((this.__WorkItems == null)) {
                    this.__WorkItems = new WorkItemTemplateTypeCollection();
                }
                return this.__WorkItems;
            }
            set {
                this.__WorkItems = value;
            }
        }
        
        public int DeadlinePeriod {
            get {
                return this.__DeadlinePeriod;
            }
            set {
                this.__DeadlinePeriod = value;
                this.DeadlinePeriodSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeadlinePeriodSpecified {
            get {
                return this.__DeadlinePeriodSpecified;
            }
            set {
                this.__DeadlinePeriodSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MetaDataEntries", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public InlineMetaDataType[] _MetaDataEntries {
            get {
                return InlineMetaDataTypeCollection.ToArray(this.__MetaDataEntries);
            }
            set {
                this.__MetaDataEntries = InlineMetaDataTypeCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public InlineMetaDataTypeCollection MetaDataEntries {
            get {
                if ((this.__MetaDataEntries == null)) {
                    this.__MetaDataEntries = new InlineMetaDataTypeCollection();
                }
                return this.__MetaDataEntries;
            }
            set {
                this.__MetaDataEntries = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static new WorkflowStepTemplateType FromXml(string Xml) {
            return (WorkflowStepTemplateType)(Serializer.FromXml(Xml, typeof(WorkflowStepTemplateType)));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class WorkItemTemplateType {
        
        private string __ID;
        
        private ACLDocumentRefType __Participant;
        
        private StringCollection __AvailableActions;
        
        public string ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Participant", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ACLDocumentRefType _Participant {
            get {
                return this.__Participant;
            }
            set {
                this.__Participant = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ACLDocumentRefType Participant {
            get {
                if ((this.__Participant == null)) {
                    this.__Participant = new ACLDocumentRefType();
                }
                return this.__Participant;
            }
            set {
                this.__Participant = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableActions", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string[] _AvailableActions {
            get {
                return StringCollection.ToArray(this.__AvailableActions);
            }
            set {
                this.__AvailableActions = StringCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public StringCollection AvailableActions {
            get {
                if ((this.__AvailableActions == null)) {
                    this.__AvailableActions = new StringCollection();
                }
                return this.__AvailableActions;
            }
            set {
                this.__AvailableActions = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static WorkItemTemplateType FromXml(string Xml) {
            return (WorkItemTemplateType)(Serializer.FromXml(Xml, typeof(WorkItemTemplateType)));
        }
    }
}
