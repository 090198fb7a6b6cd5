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
	public class RoutingSlipType : ResponseDocumentType
	{
		
		
		private string __Description;
		private RoutingTemplateRefType __RoutingTemplate;
		private string __CurrentStep;
		private RoutingHistoryTypeCollection __RoutingHistory;
		private RoutingStepTypeCollection __RoutingSteps;
		private UserRefTypeCollection __ReviewManagers;
		private ACLDocumentRefTypeCollection __CurrentParticipants;
		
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
		
		[System.Xml.Serialization.XmlElement("RoutingTemplate", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public RoutingTemplateRefType _RoutingTemplate
		{
			
			get
			{
				return __RoutingTemplate;
			}
			set
			{
				__RoutingTemplate = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public RoutingTemplateRefType RoutingTemplate
		{
			
			get
			{
				if ((__RoutingTemplate == null))
				{
					__RoutingTemplate = new RoutingTemplateRefType();
				}
				return __RoutingTemplate;
			}
			set
			{
				__RoutingTemplate = value;
			}
		}
		
		public string CurrentStep
		{
			
			get
			{
				return __CurrentStep;
			}
			set
			{
				__CurrentStep = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("RoutingHistory", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public RoutingHistoryType[] _RoutingHistory
		{
			
			get
			{
				return RoutingHistoryTypeCollection.ToArray(__RoutingHistory);
			}
			set
			{
				__RoutingHistory = RoutingHistoryTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public RoutingHistoryTypeCollection RoutingHistory
		{
			
			get
			{
				if ((__RoutingHistory == null))
				{
					__RoutingHistory = new RoutingHistoryTypeCollection();
				}
				return __RoutingHistory;
			}
			set
			{
				__RoutingHistory = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("RoutingSteps", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public RoutingStepType[] _RoutingSteps
		{
			
			get
			{
				return RoutingStepTypeCollection.ToArray(__RoutingSteps);
			}
			set
			{
				__RoutingSteps = RoutingStepTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public RoutingStepTypeCollection RoutingSteps
		{
			
			get
			{
				if ((__RoutingSteps == null))
				{
					__RoutingSteps = new RoutingStepTypeCollection();
				}
				return __RoutingSteps;
			}
			set
			{
				__RoutingSteps = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("ReviewManagers", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public UserRefType[] _ReviewManagers
		{
			
			get
			{
				return UserRefTypeCollection.ToArray(__ReviewManagers);
			}
			set
			{
				__ReviewManagers = UserRefTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public UserRefTypeCollection ReviewManagers
		{
			
			get
			{
				if ((__ReviewManagers == null))
				{
					__ReviewManagers = new UserRefTypeCollection();
				}
				return __ReviewManagers;
			}
			set
			{
				__ReviewManagers = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("CurrentParticipants", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ACLDocumentRefType[] _CurrentParticipants
		{
			
			get
			{
				return ACLDocumentRefTypeCollection.ToArray(__CurrentParticipants);
			}
			set
			{
				__CurrentParticipants = ACLDocumentRefTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ACLDocumentRefTypeCollection CurrentParticipants
		{
			
			get
			{
				if ((__CurrentParticipants == null))
				{
					__CurrentParticipants = new ACLDocumentRefTypeCollection();
				}
				return __CurrentParticipants;
			}
			set
			{
				__CurrentParticipants = value;
			}
		}
		
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static RoutingSlipType FromXml(string Xml)
		{
			return (RoutingSlipType)Serializer.FromXml(Xml, typeof(RoutingSlipType));
		}
	}
}
