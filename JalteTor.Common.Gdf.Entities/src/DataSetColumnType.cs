using System;
       using System.Xml.Serialization;
namespace JalteTor.Common.Gdf.Entities {
[System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0"), 
 System.SerializableAttribute(), 
 System.Diagnostics.DebuggerStepThroughAttribute(), 
 System.ComponentModel.DesignerCategoryAttribute("code"), 
 System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
public class DataSetColumnType {
	
	private string __Name;
	private bool __Visible;
	private bool __Sortable;
	private bool __Searchable;
	private string __Type;
	private string __MappedObjectName;
	
	public DataSetColumnType() {
		this.Visible = false;this.Sortable = false;this.Searchable = false;
	}

	// Properties
	[XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]	
	public string Name {
   		get { return this.__Name; } 		
   		set { this.__Name = value; }
	}
	[XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]	
	public bool Visible {
   		get { return this.__Visible; } 		
   		set { this.__Visible = value; }
	}
	[XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]	
	public bool Sortable {
   		get { return this.__Sortable; } 		
   		set { this.__Sortable = value; }
	}
	[XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]	
	public bool Searchable {
   		get { return this.__Searchable; } 		
   		set { this.__Searchable = value; }
	}
	[XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]	
	public string Type {
   		get { return this.__Type; } 		
   		set { this.__Type = value; }
	}
	[XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]	
	public string MappedObjectName {
   		get { return this.__MappedObjectName; } 		
   		set { this.__MappedObjectName = value; }
	}

	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}		
	public static DataSetColumnType FromXml(string Xml) {
		return (DataSetColumnType) Serializer.FromXml(Xml, typeof(DataSetColumnType));
	}
}
}
