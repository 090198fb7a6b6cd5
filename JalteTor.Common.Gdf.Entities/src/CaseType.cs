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
	[System.Xml.Serialization.XmlRootAttribute("CaseType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public class CaseType : DocumentType {
		
		private string __CaseNumber;
		
		private CaseTemplateRefType __CaseTemplate;
		
		private CategoryRefType __Category;
		
		private ClientBaseRefType __InvolvedParty;
		
		private ACLDocumentRefType __ResponsibleEmployee;
		
		private UserRefTypeCollection __CoResponsibleEmployees;

		private StringCollection __Instructions;
		
		private ListValueRefType __Priority;

		private System.DateTime __CompletionDate;

		private bool __CompletionDateSpecified;
		
		private FileplanRefType __FilePlanLocation;

    public string CaseNumber {
      get 
      {
        return this.__CaseNumber;
      }
      set 
      {
        this.__CaseNumber = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("CaseTemplate", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public CaseTemplateRefType _CaseTemplate
    {
      get 
      {
        return this.__CaseTemplate;
      }
      set 
      {
        this.__CaseTemplate = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public CaseTemplateRefType CaseTemplate
    {
      get 
      {
        if (this.__CaseTemplate == null) {
          this.__CaseTemplate = new CaseTemplateRefType();
        }
        return this.__CaseTemplate;
      }
      set 
      {
        this.__CaseTemplate = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Category", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public CategoryRefType _Category
    {
      get 
      {
        return this.__Category;
      }
      set 
      {
        this.__Category = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public CategoryRefType Category
    {
      get 
      {
        if (this.__Category == null) {
          this.__Category = new CategoryRefType();
        }
        return this.__Category;
      }
      set 
      {
        this.__Category = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("InvolvedParty", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ClientBaseRefType _InvolvedParty
    {
      get 
      {
        return this.__InvolvedParty;
      }
      set 
      {
        this.__InvolvedParty = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ClientBaseRefType InvolvedParty
    {
      get 
      {
        if (this.__InvolvedParty == null) {
          this.__InvolvedParty = new ClientBaseRefType();
        }
        return this.__InvolvedParty;
      }
      set 
      {
        this.__InvolvedParty = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("ResponsibleEmployee", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ACLDocumentRefType _ResponsibleEmployee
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
    public ACLDocumentRefType ResponsibleEmployee
    {
      get 
      {
        if (this.__ResponsibleEmployee == null) {
          this.__ResponsibleEmployee = new ACLDocumentRefType();
        }
        return this.__ResponsibleEmployee;
      }
      set 
      {
        this.__ResponsibleEmployee = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("CoResponsibleEmployees", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public UserRefType[] _CoResponsibleEmployees
    {
      get 
      {
        return UserRefTypeCollection.ToArray(this.__CoResponsibleEmployees);
      }
      set 
      {
        this.__CoResponsibleEmployees = UserRefTypeCollection.FromArray(value);
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public UserRefTypeCollection CoResponsibleEmployees
    {
      get 
      {
        if (this.__CoResponsibleEmployees == null) {
          this.__CoResponsibleEmployees = new UserRefTypeCollection();
        }
        return this.__CoResponsibleEmployees;
      }
      set 
      {
        this.__CoResponsibleEmployees = value;
      }
    }

		[System.Xml.Serialization.XmlElement ("Instructions", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string[] _Instructions {
			get {
				return StringCollection.ToArray (__Instructions);
			}
			set {
				__Instructions = StringCollection.FromArray(value);
			}
		}

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public StringCollection Instructions
    {
      get 
      {
        if (this.__Instructions == null) {
          this.__Instructions = new StringCollection();
        }
        return this.__Instructions;
      }
      set 
      {
        this.__Instructions = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Priority", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ListValueRefType _Priority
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

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ListValueRefType Priority
    {
      get 
      {
        if (this.__Priority == null) {
          this.__Priority = new ListValueRefType();
        }
        return this.__Priority;
      }
      set 
      {
        this.__Priority = value;
      }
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

    [System.Xml.Serialization.XmlElementAttribute("FilePlanLocation", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public FileplanRefType _FilePlanLocation
    {
      get 
      {
        return this.__FilePlanLocation;
      }
      set 
      {
        this.__FilePlanLocation = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public FileplanRefType FilePlanLocation
    {
      get 
      {
        if (this.__FilePlanLocation == null) {
          this.__FilePlanLocation = new FileplanRefType();
        }
        return this.__FilePlanLocation;
      }
      set 
      {
        this.__FilePlanLocation = value;
      }
    }

	public override string Xml {
      get 
      {
        return Serializer.ToXml(this, this.GetType());
      }
    }

    public static CaseType FromXml(string Xml) {
      return ((CaseType)(Serializer.FromXml(Xml, typeof(CaseType))));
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
