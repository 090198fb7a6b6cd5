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
	public class ExternalDocumentVersionType : DocumentBaseType {
		
		private string __VersionNumber;
		
		private string __VersionName;
		
		private UserRefType __CheckedInBy;

		private System.DateTime __CheckedInTime;

		private bool __CheckedInTimeSpecified;
		
		private string __Comments;
		
		private FileAttachmentType __Attachment;

		private MetaDataTypeCollection __MetaData;

		private ListValueRefType __Format;

		private FileAttachmentTypeCollection __AdditionalAttachments;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string VersionNumber
    {
      get 
      {
        return this.__VersionNumber;
      }
      set 
      {
        this.__VersionNumber = value;
      }
    }

    public string VersionName
    {
      get 
      {
        return this.__VersionName;
      }
      set 
      {
        this.__VersionName = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("CheckedInBy", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public UserRefType _CheckedInBy
    {
      get 
      {
        return this.__CheckedInBy;
      }
      set 
      {
        this.__CheckedInBy = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public UserRefType CheckedInBy
    {
      get 
      {
        if (this.__CheckedInBy == null) {
          this.__CheckedInBy = new UserRefType();
        }
        return this.__CheckedInBy;
      }
      set 
      {
        this.__CheckedInBy = value;
      }
    }

    public System.DateTime CheckedInTime
    {
      get 
      {
        return this.__CheckedInTime;
      }
      set 
      {
        this.__CheckedInTime = value;
        this.CheckedInTimeSpecified = true;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CheckedInTimeSpecified
    {
      get 
      {
        return this.__CheckedInTimeSpecified;
      }
      set 
      {
        this.__CheckedInTimeSpecified = value;
      }
    }

    public string Comments
    {
      get 
      {
        return this.__Comments;
      }
      set 
      {
        this.__Comments = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Attachment", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public FileAttachmentType _Attachment
    {
      get 
      {
        return this.__Attachment;
      }
      set 
      {
        this.__Attachment = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public FileAttachmentType Attachment
    {
      get 
      {
        if (this.__Attachment == null) {
          this.__Attachment = new FileAttachmentType();
        }
        return this.__Attachment;
      }
      set 
      {
        this.__Attachment = value;
      }
    }

		[System.Xml.Serialization.XmlElement ("MetaData", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public MetaDataType[] _MetaData {
			get {
				return MetaDataTypeCollection.ToArray (__MetaData);
			}
			set {
				__MetaData = MetaDataTypeCollection.FromArray(value);
			}
		}

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public MetaDataTypeCollection MetaData
    {
      get 
      {
        if (this.__MetaData == null) {
          this.__MetaData = new MetaDataTypeCollection();
        }
        return this.__MetaData;
      }
      set 
      {
        this.__MetaData = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Format", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ListValueRefType _Format
    {
      get 
      {
        return this.__Format;
      }
      set 
      {
        this.__Format = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ListValueRefType Format
    {
      get 
      {
        if (this.__Format == null) {
          this.__Format = new ListValueRefType();
        }
        return this.__Format;
      }
      set 
      {
        this.__Format = value;
      }
    }

		[System.Xml.Serialization.XmlElement ("AdditionalAttachments", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public FileAttachmentType[] _AdditionalAttachments {
			get {
				return FileAttachmentTypeCollection.ToArray (__AdditionalAttachments);
			}
			set {
				__AdditionalAttachments = FileAttachmentTypeCollection.FromArray(value);
			}
		}

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public FileAttachmentTypeCollection AdditionalAttachments
    {
      get 
      {
        if (this.__AdditionalAttachments == null) {
          this.__AdditionalAttachments = new FileAttachmentTypeCollection();
        }
        return this.__AdditionalAttachments;
      }
      set 
      {
        this.__AdditionalAttachments = value;
      }
    }

	public override string Xml {
      get 
      {
        return Serializer.ToXml(this, this.GetType());
      }
    }

    public static ExternalDocumentVersionType FromXml(string Xml) {
      return ((ExternalDocumentVersionType)(Serializer.FromXml(Xml, typeof(ExternalDocumentVersionType))));
    }
  }
}
