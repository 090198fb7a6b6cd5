namespace JalteTor.Common.Gdf.Entities {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlInclude(typeof(CompoundStepType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralStepType))]
    public class BaseWorkflowStepType : ReferenceableObjectType {
        
        private string __Subject;
        
        private System.DateTime __Deadline;
        
        private bool __DeadlineSpecified;
        
        private string __MapName;
        
        public string Subject {
            get {
                return this.__Subject;
            }
            set {
                this.__Subject = value;
            }
        }
        
        public System.DateTime Deadline {
            get {
                return this.__Deadline;
            }
            set {
                this.__Deadline = value;
                this.DeadlineSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeadlineSpecified {
            get {
                return this.__DeadlineSpecified;
            }
            set {
                this.__DeadlineSpecified = value;
            }
        }
        
        public string MapName {
            get {
                return this.__MapName;
            }
            set {
                this.__MapName = value;
            }
        }
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static new BaseWorkflowStepType FromXml(string Xml) {
            return (BaseWorkflowStepType)(Serializer.FromXml(Xml, typeof(BaseWorkflowStepType)));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class WorkItemType {
        
        private string __ID;
        
        private ACLDocumentRefType __Participant;
        
        private string __Action;
        
        private StringCollection __AvailableActions;
        
        private string __Comment;
        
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
        
        public string Action {
            get {
                return this.__Action;
            }
            set {
                this.__Action = value;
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
        
        public string Comment {
            get {
                return this.__Comment;
            }
            set {
                this.__Comment = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static WorkItemType FromXml(string Xml) {
            return (WorkItemType)(Serializer.FromXml(Xml, typeof(WorkItemType)));
        }
    }
}
