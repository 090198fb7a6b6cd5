using System;
       using System.Xml.Serialization;
namespace JalteTor.Common.Gdf.Entities {
[System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0"), 
 System.SerializableAttribute(), 
 System.Diagnostics.DebuggerStepThroughAttribute(), 
 System.ComponentModel.DesignerCategoryAttribute("code"), 
 System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
public class FlexibleDataSetMetaInfoType {
	
	private DataSetColumnTypeCollection __Columns;
	private string __MappedDocumentType;

	
	// Fields
	[XmlElement("Columns", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
	public DataSetColumnType[] _Columns {
		get {
			return DataSetColumnTypeCollection.ToArray(this.__Columns);
		}
		set {
			this.__Columns = DataSetColumnTypeCollection.FromArray(value);
		}
	}	
	[XmlIgnore()]
	public DataSetColumnTypeCollection Columns {
   		get {
	if ((this.__Columns== null)) { this.__Columns = new DataSetColumnTypeCollection(); }
			return this.__Columns; } 		
   		set {
   			this.__Columns = value; }
	}

	// Properties
	[XmlAttribute(DataType="integer", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]	
	public string MappedDocumentType {
   		get { return this.__MappedDocumentType; } 		
   		set { this.__MappedDocumentType = value; }
	}

	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}		
	public static FlexibleDataSetMetaInfoType FromXml(string Xml) {
		return (FlexibleDataSetMetaInfoType) Serializer.FromXml(Xml, typeof(FlexibleDataSetMetaInfoType));
	}
}
}
