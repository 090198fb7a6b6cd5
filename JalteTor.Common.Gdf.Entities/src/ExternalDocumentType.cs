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
	public class ExternalDocumentType : ResponseDocumentType {
		
		private System.DateTime __CompletionDate;

		private bool __CompletionDateSpecified;
		
		private UserRefType __ResponsibleEmployee;
		
		private ExternalDocumentTemplateRefType __Template;

		private bool __Versioned;

		private bool __VersionedSpecified;
		
		private ExternalDocumentVersionRefTypeCollection __Versions;
		
		private ExternalDocumentVersionType __CurrentVersion;
		
		private string __NumberOfVersions;
		
		private ListValueRefType __Language;
		
		public ExternalDocumentType() {
			this.NumberOfVersions = "0";
		}

    public System.DateTime CompletionDate
    {
      get 
      {
        return this.__CompletionDate;
      }
      set 
      {
        this.__CompletionDate = value;
        this.CompletionDateSpecified = true;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CompletionDateSpecified
    {
      get 
      {
        return this.__CompletionDateSpecified;
      }
      set 
      {
        this.__CompletionDateSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("ResponsibleEmployee", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public UserRefType _ResponsibleEmployee
    {
      get 
      {
        return this.__ResponsibleEmployee;
      }
      set 
      {
        this.__ResponsibleEmployee = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public UserRefType ResponsibleEmployee
    {
      get 
      {
        if (this.__ResponsibleEmployee == null) {
          this.__ResponsibleEmployee = new UserRefType();
        }
        return this.__ResponsibleEmployee;
      }
      set 
      {
        this.__ResponsibleEmployee = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Template", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ExternalDocumentTemplateRefType _Template
    {
      get 
      {
        return this.__Template;
      }
      set 
      {
        this.__Template = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ExternalDocumentTemplateRefType Template
    {
      get 
      {
        if (this.__Template == null) {
          this.__Template = new ExternalDocumentTemplateRefType();
        }
        return this.__Template;
      }
      set 
      {
        this.__Template = value;
      }
    }

    public bool Versioned
    {
      get 
      {
        return this.__Versioned;
      }
      set 
      {
        this.__Versioned = value;
        this.VersionedSpecified = true;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VersionedSpecified
    {
      get 
      {
        return this.__VersionedSpecified;
      }
      set 
      {
        this.__VersionedSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Versions", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ExternalDocumentVersionRefType[] _Versions
    {
      get 
      {
        return ExternalDocumentVersionRefTypeCollection.ToArray(this.__Versions);
      }
      set 
      {
        this.__Versions = ExternalDocumentVersionRefTypeCollection.FromArray(value);
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ExternalDocumentVersionRefTypeCollection Versions
    {
      get 
      {
        if (this.__Versions == null) {
          this.__Versions = new ExternalDocumentVersionRefTypeCollection();
        }
        return this.__Versions;
      }
      set 
      {
        this.__Versions = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("CurrentVersion", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ExternalDocumentVersionType _CurrentVersion
    {
      get 
      {
        return this.__CurrentVersion;
      }
      set 
      {
        this.__CurrentVersion = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ExternalDocumentVersionType CurrentVersion
    {
      get 
      {
        if (this.__CurrentVersion == null) {
          this.__CurrentVersion = new ExternalDocumentVersionType();
        }
        return this.__CurrentVersion;
      }
      set 
      {
        this.__CurrentVersion = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string NumberOfVersions
    {
      get 
      {
        return this.__NumberOfVersions;
      }
      set 
      {
        this.__NumberOfVersions = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Language", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ListValueRefType _Language
    {
      get 
      {
        return this.__Language;
      }
      set 
      {
        this.__Language = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ListValueRefType Language
    {
      get 
      {
        if (this.__Language == null) {
          this.__Language = new ListValueRefType();
        }
        return this.__Language;
      }
      set 
      {
        this.__Language = value;
      }
    }

	public override string Xml {
      get 
      {
        return Serializer.ToXml(this, this.GetType());
      }
    }

    public static ExternalDocumentType FromXml(string Xml) {
      return ((ExternalDocumentType)(Serializer.FromXml(Xml, typeof(ExternalDocumentType))));
    }
  }
}
