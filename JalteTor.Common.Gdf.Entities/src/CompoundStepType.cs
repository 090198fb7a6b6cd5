namespace JalteTor.Common.Gdf.Entities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class CompoundStepType : BaseWorkflowStepType {

        /// <remarks/>
        public override string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }
        
        /// <remarks/>
        public static new CompoundStepType FromXml(string Xml) {
            return ((CompoundStepType)(Serializer.FromXml(Xml, typeof(CompoundStepType))));
        }
    }
}
