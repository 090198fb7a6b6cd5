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
	public class RoutingHistoryType
	{
		
		
		private string __Approver;
		private string __Response;
		private System.DateTime __Date;
		private bool __DateSpecified;
		private string __Comment;
		
		public string Approver
		{
			
			get
			{
				return __Approver;
			}
			set
			{
				__Approver = value;
			}
		}
		
		public string Response
		{
			
			get
			{
				return __Response;
			}
			set
			{
				__Response = value;
			}
		}
		
		public System.DateTime Date
		{
			
			get
			{
				return __Date;
			}
			set
			{
				__Date = value;
				DateSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool DateSpecified
		{
			
			get
			{
				return __DateSpecified;
			}
			set
			{
				__DateSpecified = value;
			}
		}
		
		public string Comment
		{
			
			get
			{
				return __Comment;
			}
			set
			{
				__Comment = value;
			}
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static RoutingHistoryType FromXml(string Xml)
		{
			return (RoutingHistoryType)Serializer.FromXml(Xml, typeof(RoutingHistoryType));
		}
	}
}
