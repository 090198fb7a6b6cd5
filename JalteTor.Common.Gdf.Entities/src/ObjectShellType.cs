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
    public class ObjectShellType {
        private ACLAccessType __currentUserAccess;

        public ACLAccessType currentUserAccess {
            get {
                return __currentUserAccess;
            }
            set {
                __currentUserAccess = value;
            }
        }

        public virtual string Xml {
            get {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static ObjectShellType FromXml(string Xml) {
        return ((ObjectShellType)(Serializer.FromXml(Xml, typeof(ObjectShellType))));
    }
    }
}
