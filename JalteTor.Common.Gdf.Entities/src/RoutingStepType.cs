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
	public class RoutingStepType : ReferenceableObjectType
	{
		
		
		private RoutingActionTypeCollection __RoutingActions;
		private System.DateTime __Deadline;
		private bool __DeadlineSpecified;
		private bool __Completed;
		private bool __CompletedSpecified;
		
		[System.Xml.Serialization.XmlElement("RoutingActions", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public RoutingActionType[] _RoutingActions
		{
			
			get
			{
				return RoutingActionTypeCollection.ToArray(__RoutingActions);
			}
			set
			{
				__RoutingActions = RoutingActionTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public RoutingActionTypeCollection RoutingActions
		{
			
			get
			{
				if ((__RoutingActions == null))
				{
					__RoutingActions = new RoutingActionTypeCollection();
				}
				return __RoutingActions;
			}
			set
			{
				__RoutingActions = value;
			}
		}
		
		public System.DateTime Deadline
		{
			
			get
			{
				return __Deadline;
			}
			set
			{
				__Deadline = value;
				DeadlineSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool DeadlineSpecified
		{
			
			get
			{
				return __DeadlineSpecified;
			}
			set
			{
				__DeadlineSpecified = value;
			}
		}
		
		public bool Completed
		{
			
			get
			{
				return __Completed;
			}
			set
			{
				__Completed = value;
				CompletedSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool CompletedSpecified
		{
			
			get
			{
				return __CompletedSpecified;
			}
			set
			{
				__CompletedSpecified = value;
			}
		}
		
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static RoutingStepType FromXml(string Xml)
		{
			return (RoutingStepType)Serializer.FromXml(Xml, typeof(RoutingStepType));
		}
	}
}
