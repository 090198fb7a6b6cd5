namespace JalteTor.Common.Gdf.Entities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class GeneralStepType : BaseWorkflowStepType {
        
        private WorkItemTypeCollection __WorkItems;
        
        private InlineMetaDataTypeCollection __MetaDataEntries;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WorkItems", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public WorkItemType[] _WorkItems {
            get {
                return WorkItemTypeCollection.ToArray(__WorkItems);
            }
            set {
                __WorkItems = WorkItemTypeCollection.FromArray(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public WorkItemTypeCollection WorkItems {
            get {
                if ((__WorkItems == null)) {
                    __WorkItems = new WorkItemTypeCollection();
                }
                return __WorkItems;
            }
            set {
                __WorkItems = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MetaDataEntries", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public InlineMetaDataType[] _MetaDataEntries {
            get {
                return InlineMetaDataTypeCollection.ToArray(__MetaDataEntries);
            }
            set {
                __MetaDataEntries = InlineMetaDataTypeCollection.FromArray(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public InlineMetaDataTypeCollection MetaDataEntries {
            get {
                if ((__MetaDataEntries == null)) {
                    __MetaDataEntries = new InlineMetaDataTypeCollection();
                }
                return __MetaDataEntries;
            }
            set {
                __MetaDataEntries = value;
            }
        }

        /// <remarks/>
        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }
        
        /// <remarks/>
        public static new GeneralStepType FromXml(string Xml) {
            return ((GeneralStepType)(Serializer.FromXml(Xml, typeof(GeneralStepType))));
        }
    }
}
