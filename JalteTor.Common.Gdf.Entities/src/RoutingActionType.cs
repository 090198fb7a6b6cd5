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
	public class RoutingActionType
	{
		
		
		private ACLDocumentRefType __Participant;
		private string __Action;
		private StringCollection __Responses;
		private string __DeadlinePeriod;
		
		[System.Xml.Serialization.XmlElement("Participant", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ACLDocumentRefType _Participant
		{
			
			get
			{
				return __Participant;
			}
			set
			{
				__Participant = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ACLDocumentRefType Participant
		{
			
			get
			{
				if ((__Participant == null))
				{
					__Participant = new ACLDocumentRefType();
				}
				return __Participant;
			}
			set
			{
				__Participant = value;
			}
		}
		
		public string Action
		{
			
			get
			{
				return __Action;
			}
			set
			{
				__Action = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("Responses", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string[] _Responses
		{
			
			get
			{
				return StringCollection.ToArray(__Responses);
			}
			set
			{
				__Responses = StringCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public StringCollection Responses
		{
			
			get
			{
				if ((__Responses == null))
				{
					__Responses = new StringCollection();
				}
				return __Responses;
			}
			set
			{
				__Responses = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string DeadlinePeriod
		{
			
			get
			{
				return __DeadlinePeriod;
			}
			set
			{
				__DeadlinePeriod = value;
			}
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static RoutingActionType FromXml(string Xml)
		{
			return (RoutingActionType)Serializer.FromXml(Xml, typeof(RoutingActionType));
		}
	}
}
