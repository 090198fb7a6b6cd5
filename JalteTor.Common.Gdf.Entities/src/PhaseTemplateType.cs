using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace JalteTor.Common.Gdf.Entities
{
	[XmlType(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
	[GeneratedCode("Director", "0.0.57.0")]
	[Serializable]
	[DesignerCategory("code")]
	[System.Diagnostics.DebuggerStepThrough()]
	public class PhaseTemplateType : ConfigDocumentType
	{
		
		
		private DefaultWorkerType __DefaultWorkerType;
		private bool __DefaultWorkerTypeSpecified;
		private ACLDocumentRefType __DefaultWorker;
		private ListRefType __StatusList;
		private int __DefaultLifeTime;
		private bool __DefaultLifeTimeSpecified;
		private CaseTemplateRefType __CaseTemplate;
		private UserRefTypeCollection __DefaultOtherEmployees;
		private string __CustomForm;
		private string __Description;
		private PhaseTemplateRefType __PrecedingPhase;
		private ListValueRefType __ActivationStatus;
		private string __WorkflowDefinition;
		
		public DefaultWorkerType DefaultWorkerType
		{
			
			get
			{
				return __DefaultWorkerType;
			}
			set
			{
				__DefaultWorkerType = value;
				DefaultWorkerTypeSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool DefaultWorkerTypeSpecified
		{
			
			get
			{
				return __DefaultWorkerTypeSpecified;
			}
			set
			{
				__DefaultWorkerTypeSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("DefaultWorker", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ACLDocumentRefType _DefaultWorker
		{
			
			get
			{
				return __DefaultWorker;
			}
			set
			{
				__DefaultWorker = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ACLDocumentRefType DefaultWorker
		{
			
			get
			{
				if ((__DefaultWorker == null))
				{
					__DefaultWorker = new ACLDocumentRefType();
				}
				return __DefaultWorker;
			}
			set
			{
				__DefaultWorker = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("StatusList", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ListRefType _StatusList
		{
			
			get
			{
				return __StatusList;
			}
			set
			{
				__StatusList = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ListRefType StatusList
		{
			
			get
			{
				if ((__StatusList == null))
				{
					__StatusList = new ListRefType();
				}
				return __StatusList;
			}
			set
			{
				__StatusList = value;
			}
		}
		
		public int DefaultLifeTime
		{
			
			get
			{
				return __DefaultLifeTime;
			}
			set
			{
				__DefaultLifeTime = value;
				DefaultLifeTimeSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool DefaultLifeTimeSpecified
		{
			
			get
			{
				return __DefaultLifeTimeSpecified;
			}
			set
			{
				__DefaultLifeTimeSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("CaseTemplate", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public CaseTemplateRefType _CaseTemplate
		{
			
			get
			{
				return __CaseTemplate;
			}
			set
			{
				__CaseTemplate = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public CaseTemplateRefType CaseTemplate
		{
			
			get
			{
				if ((__CaseTemplate == null))
				{
					__CaseTemplate = new CaseTemplateRefType();
				}
				return __CaseTemplate;
			}
			set
			{
				__CaseTemplate = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("DefaultOtherEmployees", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public UserRefType[] _DefaultOtherEmployees
		{
			
			get
			{
				return UserRefTypeCollection.ToArray(__DefaultOtherEmployees);
			}
			set
			{
				__DefaultOtherEmployees = UserRefTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public UserRefTypeCollection DefaultOtherEmployees
		{
			
			get
			{
				if ((__DefaultOtherEmployees == null))
				{
					__DefaultOtherEmployees = new UserRefTypeCollection();
				}
				return __DefaultOtherEmployees;
			}
			set
			{
				__DefaultOtherEmployees = value;
			}
		}
		
		public string CustomForm
		{
			
			get
			{
				return __CustomForm;
			}
			set
			{
				__CustomForm = value;
			}
		}
		
		public string Description
		{
			
			get
			{
				return __Description;
			}
			set
			{
				__Description = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("PrecedingPhase", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public PhaseTemplateRefType _PrecedingPhase
		{
			
			get
			{
				return __PrecedingPhase;
			}
			set
			{
				__PrecedingPhase = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public PhaseTemplateRefType PrecedingPhase
		{
			
			get
			{
				if ((__PrecedingPhase == null))
				{
					__PrecedingPhase = new PhaseTemplateRefType();
				}
				return __PrecedingPhase;
			}
			set
			{
				__PrecedingPhase = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("ActivationStatus", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ListValueRefType _ActivationStatus
		{
			
			get
			{
				return __ActivationStatus;
			}
			set
			{
				__ActivationStatus = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ListValueRefType ActivationStatus
		{
			
			get
			{
				if ((__ActivationStatus == null))
				{
					__ActivationStatus = new ListValueRefType();
				}
				return __ActivationStatus;
			}
			set
			{
				__ActivationStatus = value;
			}
		}
		
		public string WorkflowDefinition
		{
			
			get
			{
				return __WorkflowDefinition;
			}
			set
			{
				__WorkflowDefinition = value;
			}
		}
		
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PhaseTemplateType FromXml(string Xml)
		{
			return (PhaseTemplateType)Serializer.FromXml(Xml, typeof(PhaseTemplateType));
		}
	}
}
