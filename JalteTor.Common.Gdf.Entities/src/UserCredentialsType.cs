using System;
       using System.Xml.Serialization;
namespace JalteTor.Common.Gdf.Entities {
[System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0"), 
 System.SerializableAttribute(), 
 System.Diagnostics.DebuggerStepThroughAttribute(), 
 System.ComponentModel.DesignerCategoryAttribute("code"), 
 System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/"), 
 System.Xml.Serialization.XmlRootAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", ElementName="UserCredentialsType")]
public class UserCredentialsType {
	
	private string __Username;
	private string __Password;
	
	// Properties
	public string Username { 
   		get { return this.__Username; } 		
   		set { this.__Username = value; }
	}	
	public string Password { 
   		get { return this.__Password; } 		
   		set { this.__Password = value; }
	}

	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}		
	public static UserCredentialsType FromXml(string Xml) {
		return (UserCredentialsType) Serializer.FromXml(Xml, typeof(UserCredentialsType));
	}
}
}
