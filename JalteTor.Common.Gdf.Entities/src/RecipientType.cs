using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;

namespace JalteTor.Common.Gdf.Entities {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public class RecipientType {
		
		private string __Name;
		
		private string __EmailAddress;
		
		private RecipientAddressType __Type;

    public string Name
    {
      get 
      {
        return this.__Name;
      }
      set 
      {
        this.__Name = value;
      }
    }

    public string EmailAddress
    {
      get 
      {
        return this.__EmailAddress;
      }
      set 
      {
        this.__EmailAddress = value;
      }
    }

    public RecipientAddressType Type
    {
      get 
      {
        return this.__Type;
      }
      set 
      {
        this.__Type = value;
      }
    }

	public virtual string Xml {
      get 
      {
        return Serializer.ToXml(this, this.GetType());
      }
    }

    public static RecipientType FromXml(string Xml) {
      return ((RecipientType)(Serializer.FromXml(Xml, typeof(RecipientType))));
    }
  }
}
