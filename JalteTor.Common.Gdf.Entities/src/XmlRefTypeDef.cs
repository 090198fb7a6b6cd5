namespace JalteTor.Common.Gdf.Entities
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class CaseTemplateRefType : BaseRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static CaseTemplateRefType FromXml(string Xml) {
            return ((CaseTemplateRefType)(Serializer.FromXml(Xml, typeof(CaseTemplateRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class PhaseTemplateRefType : BaseRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static PhaseTemplateRefType FromXml(string Xml) {
            return ((PhaseTemplateRefType)(Serializer.FromXml(Xml, typeof(PhaseTemplateRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class ExternalDocumentTemplateRefType : BaseRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static ExternalDocumentTemplateRefType FromXml(string Xml) {
            return ((ExternalDocumentTemplateRefType)(Serializer.FromXml(Xml, typeof(ExternalDocumentTemplateRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class ExternalDocumentVersionRefType : BaseRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static ExternalDocumentVersionRefType FromXml(string Xml) {
            return ((ExternalDocumentVersionRefType)(Serializer.FromXml(Xml, typeof(ExternalDocumentVersionRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class CaseRefType : BaseRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static CaseRefType FromXml(string Xml) {
            return ((CaseRefType)(Serializer.FromXml(Xml, typeof(CaseRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class UserRoleRefType : ACLDocumentRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static UserRoleRefType FromXml(string Xml) {
            return ((UserRoleRefType)(Serializer.FromXml(Xml, typeof(UserRoleRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class UserGroupRefType : ACLDocumentRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static UserGroupRefType FromXml(string Xml) {
            return ((UserGroupRefType)(Serializer.FromXml(Xml, typeof(UserGroupRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class DocumentBaseRefType : BaseRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static DocumentBaseRefType FromXml(string Xml) {
            return ((DocumentBaseRefType)(Serializer.FromXml(Xml, typeof(DocumentBaseRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class RoutingTemplateRefType : BaseRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static RoutingTemplateRefType FromXml(string Xml) {
            return ((RoutingTemplateRefType)(Serializer.FromXml(Xml, typeof(RoutingTemplateRefType))));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
    public class UserPositionRefType : ACLDocumentRefType {
        
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static UserPositionRefType FromXml(string Xml) {
            return ((UserPositionRefType)(Serializer.FromXml(Xml, typeof(UserPositionRefType))));
        }
    }
}
