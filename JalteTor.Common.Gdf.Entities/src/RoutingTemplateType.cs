using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace JalteTor.Common.Gdf.Entities
{
	[XmlType(Namespace="http://rep.vendor.example/gdf/xml/schemas/")]
	[GeneratedCode("Director", "0.0.57.0")]
	[Serializable]
	[DesignerCategory("code")]
	[System.Diagnostics.DebuggerStepThrough()]
	public class RoutingTemplateType : ConfigDocumentType
	{
		
		
		private string __Description;
		private WorkflowStepTemplateTypeCollection __RoutingSteps;
		private int __DeadlinePeriod;
		private bool __DeadlinePeriodSpecified;
		private UserRefTypeCollection __ReviewManagers;
		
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
		
		[System.Xml.Serialization.XmlElement("RoutingSteps", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public WorkflowStepTemplateType[] _RoutingSteps
		{
			
			get
			{
				return WorkflowStepTemplateTypeCollection.ToArray(__RoutingSteps);
			}
			set
			{
				__RoutingSteps = WorkflowStepTemplateTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public WorkflowStepTemplateTypeCollection RoutingSteps
		{
			
			get
			{
				if ((__RoutingSteps == null))
				{
					__RoutingSteps = new WorkflowStepTemplateTypeCollection();
				}
				return __RoutingSteps;
			}
			set
			{
				__RoutingSteps = value;
			}
		}
		
		public int DeadlinePeriod
		{
			
			get
			{
				return __DeadlinePeriod;
			}
			set
			{
				__DeadlinePeriod = value;
				DeadlinePeriodSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool DeadlinePeriodSpecified
		{
			
			get
			{
				return __DeadlinePeriodSpecified;
			}
			set
			{
				__DeadlinePeriodSpecified = value;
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
		
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static RoutingTemplateType FromXml(string Xml)
		{
			return (RoutingTemplateType)Serializer.FromXml(Xml, typeof(RoutingTemplateType));
		}
	}

#region Group: ExternalDocumentTemplateRefTypeCollection
	
	public class ExternalDocumentTemplateRefTypeCollection : CollectionBase
	{
		
		public virtual ExternalDocumentTemplateRefType this[int index]
		{
			get
			{
				return (ExternalDocumentTemplateRefType)(List[index]);
			}
			set
			{
				List[index] = value;
			}
		}
		
		public static ExternalDocumentTemplateRefType[] ToArray(ExternalDocumentTemplateRefTypeCollection ExternalDocumentTemplateRefTypeCollection)
		{
			if ((ExternalDocumentTemplateRefTypeCollection == null))
			{
				return null;
			}
			else
			{
                return (ExternalDocumentTemplateRefType[])ExternalDocumentTemplateRefTypeCollection.InnerList.ToArray(typeof(ExternalDocumentTemplateRefType));
			}
		}
		
		public static ExternalDocumentTemplateRefTypeCollection FromArray(ExternalDocumentTemplateRefType[] Array)
		{
			ExternalDocumentTemplateRefTypeCollection Coll = new ExternalDocumentTemplateRefTypeCollection();
			if ((Array == null))
			{
				return Coll;
			}
			else
			{
                for (int Cursor = 0; (Cursor < Array.GetLength(0)); Cursor = (Cursor + 1))
				{
					Coll.Add(Array[Cursor]);
				}
				return Coll;
			}
		}
		
		public virtual int Add(ExternalDocumentTemplateRefType ExternalDocumentTemplateRefType)
		{
			return List.Add(ExternalDocumentTemplateRefType);
		}
		
        public virtual void AddRange(ExternalDocumentTemplateRefTypeCollection ExternalDocumentTemplateRefTypeCollection)
		{
			System.Collections.IEnumerator enumerator = ExternalDocumentTemplateRefTypeCollection.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ExternalDocumentTemplateRefType ExternalDocumentTemplateRefType = ((ExternalDocumentTemplateRefType)(enumerator.Current));
				List.Add(ExternalDocumentTemplateRefType);
			}
		}
		
		public virtual bool Contains(ExternalDocumentTemplateRefType ExternalDocumentTemplateRefType)
		{
			return List.Contains(ExternalDocumentTemplateRefType);
		}
		
		public virtual void Remove(ExternalDocumentTemplateRefType ExternalDocumentTemplateRefType)
		{
			List.Remove(ExternalDocumentTemplateRefType);
		}
		
		public virtual void Insert(int index, ExternalDocumentTemplateRefType ExternalDocumentTemplateRefType)
		{
			List.Insert(index, ExternalDocumentTemplateRefType);
		}
		
		public virtual int IndexOf(ExternalDocumentTemplateRefType ExternalDocumentTemplateRefType)
		{
			return List.IndexOf(ExternalDocumentTemplateRefType);
		}
		
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static ExternalDocumentTemplateRefTypeCollection FromXml(string Xml)
		{
			return (ExternalDocumentTemplateRefTypeCollection)Serializer.FromXml(Xml, typeof(ExternalDocumentTemplateRefTypeCollection));
		}
		
		public class Enumerator : System.Collections.IEnumerator
		{
			
			private System.Collections.IEnumerator _enumerator;
			
			public Enumerator(ExternalDocumentTemplateRefTypeCollection Collection)
			{
				_enumerator = ((CollectionBase)Collection).GetEnumerator();
			}
			
			public virtual ExternalDocumentTemplateRefType Current
			{
				get
				{
					return (ExternalDocumentTemplateRefType)(_enumerator.Current);
				}
			}
			
			object System.Collections.IEnumerator.Current
			{
				get
				{
					return this.Current;
				}
			}
			
			public virtual void Reset()
			{
				_enumerator.Reset();
			}
			
            public virtual bool MoveNext()
			{
                return _enumerator.MoveNext();
			}
		}
	}
#endregion
#region Group: WorkflowStepTemplateTypeCollection
	
	public class WorkflowStepTemplateTypeCollection : CollectionBase
	{
		
		public virtual WorkflowStepTemplateType this[int index]
		{
			get
			{
				return (WorkflowStepTemplateType)(List[index]);
			}
			set
			{
				List[index] = value;
			}
		}
		
		public static WorkflowStepTemplateType[] ToArray(WorkflowStepTemplateTypeCollection WorkflowStepTemplateTypeCollection)
		{
			if ((WorkflowStepTemplateTypeCollection == null))
			{
				return null;
			}
			else
			{
                return (WorkflowStepTemplateType[])WorkflowStepTemplateTypeCollection.InnerList.ToArray(typeof(WorkflowStepTemplateType));
			}
		}
		
		public static WorkflowStepTemplateTypeCollection FromArray(WorkflowStepTemplateType[] Array)
		{
			WorkflowStepTemplateTypeCollection Coll = new WorkflowStepTemplateTypeCollection();
			if ((Array == null))
			{
				return Coll;
			}
			else
			{
                for (int Cursor = 0; (Cursor < Array.GetLength(0)); Cursor = (Cursor + 1))
				{
					Coll.Add(Array[Cursor]);
				}
				return Coll;
			}
		}
		
		public virtual int Add(WorkflowStepTemplateType WorkflowStepTemplateType)
		{
			return List.Add(WorkflowStepTemplateType);
		}
		
        public virtual void AddRange(WorkflowStepTemplateTypeCollection WorkflowStepTemplateTypeCollection)
		{
			System.Collections.IEnumerator enumerator = WorkflowStepTemplateTypeCollection.GetEnumerator();
			while (enumerator.MoveNext())
			{
				WorkflowStepTemplateType WorkflowStepTemplateType = ((WorkflowStepTemplateType)(enumerator.Current));
				List.Add(WorkflowStepTemplateType);
			}
		}
		
		public virtual bool Contains(WorkflowStepTemplateType WorkflowStepTemplateType)
		{
			return List.Contains(WorkflowStepTemplateType);
		}
		
		public virtual void Remove(WorkflowStepTemplateType WorkflowStepTemplateType)
		{
			List.Remove(WorkflowStepTemplateType);
		}
		
		public virtual void Insert(int index, WorkflowStepTemplateType WorkflowStepTemplateType)
		{
			List.Insert(index, WorkflowStepTemplateType);
		}
		
		public virtual int IndexOf(WorkflowStepTemplateType WorkflowStepTemplateType)
		{
			return List.IndexOf(WorkflowStepTemplateType);
		}
		
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static WorkflowStepTemplateTypeCollection FromXml(string Xml)
		{
			return (WorkflowStepTemplateTypeCollection)Serializer.FromXml(Xml, typeof(WorkflowStepTemplateTypeCollection));
		}
		
		public class Enumerator : System.Collections.IEnumerator
		{
			
			private System.Collections.IEnumerator _enumerator;
			
			public Enumerator(WorkflowStepTemplateTypeCollection Collection)
			{
				_enumerator = ((CollectionBase)Collection).GetEnumerator();
			}
			
			public virtual WorkflowStepTemplateType Current
			{
				get
				{
					return (WorkflowStepTemplateType)(_enumerator.Current);
				}
			}
			
			object System.Collections.IEnumerator.Current
			{
				get
				{
					return this.Current;
				}
			}
			
			public virtual void Reset()
			{
				_enumerator.Reset();
			}
			
            public virtual bool MoveNext()
			{
                return _enumerator.MoveNext();
			}
		}
	}
#endregion
}
