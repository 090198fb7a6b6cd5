using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Net;

namespace JalteTor.Common.Gdf.Entities {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Director", "0.0.57.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[System.Xml.Serialization.XmlRootAttribute("EMailType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public class EMailType : ResponseDocumentType {
		
		private string __FromName;
		
		private string __FromEmail;
		
		private RecipientTypeCollection __Recipients;
		
		private FileAttachmentTypeCollection __Attachments;
		
		private EmailFormatType __Format;

		private bool __FormatSpecified;
		
		private string __Priority;

    public string FromName
    {
      get 
      {
        return this.__FromName;
      }
      set 
      {
        this.__FromName = value;
      }
    }

    public string FromEmail
    {
      get 
      {
        return this.__FromEmail;
      }
      set 
      {
        this.__FromEmail = value;
      }
    }

		[System.Xml.Serialization.XmlElement ("Recipients", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public RecipientType[] _Recipients {
			get {
				return RecipientTypeCollection.ToArray (__Recipients);
			}
			set {
        this.__Recipients = RecipientTypeCollection.FromArray(value);
			}
		}

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public RecipientTypeCollection Recipients
    {
      get 
      {
        if (this.__Recipients == null) {
          this.__Recipients = new RecipientTypeCollection();
        }
        return this.__Recipients;
      }
      set 
      {
        this.__Recipients = value;
      }
    }

		[System.Xml.Serialization.XmlElement ("Attachments", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public FileAttachmentType[] _Attachments {
			get {
				return FileAttachmentTypeCollection.ToArray (__Attachments);
			}
			set {
				__Attachments = FileAttachmentTypeCollection.FromArray(value);
			}
		}

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public FileAttachmentTypeCollection Attachments
    {
      get 
      {
        if (this.__Attachments == null) {
          this.__Attachments = new FileAttachmentTypeCollection();
        }
        return this.__Attachments;
      }
      set 
      {
        this.__Attachments = value;
      }
    }

    public EmailFormatType Format
    {
      get 
      {
        return this.__Format;
      }
      set 
      {
        this.__Format = value;
        this.FormatSpecified = true;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FormatSpecified
    {
      get 
      {
        return this.__FormatSpecified;
      }
      set 
      {
        this.__FormatSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Priority
    {
      get 
      {
        return this.__Priority;
      }
      set 
      {
        this.__Priority = value;
      }
    }

	public override string Xml {
      get 
      {
        return Serializer.ToXml(this, this.GetType());
      }
    }

    public static EMailType FromXml(string Xml) {
      return ((EMailType)(Serializer.FromXml(Xml, typeof(EMailType))));
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
	public virtual string schemaLocation {
      get 
	  {
        return ("http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/Cod" +
          "eXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd");
      }
      set {}
    }
  }
}
