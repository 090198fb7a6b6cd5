/*
 * Stores BaseWorkflowStepType items in the list owned by CollectionBase and sends writes through
 * its List view, so each write is validated and a null item is rejected with
 * ArgumentNullException. Static helpers turn arrays and XML strings into collections and back, and
 * the XML side hands the collection's type to Serializer. A nested Enumerator wraps the base
 * enumerator and casts Current, so foreach over the collection yields typed items.
 */
using System;
using System.Xml;
using System.Collections;

namespace JalteTor.Common.Gdf.Entities
{
	public class BaseWorkflowStepTypeCollection : System.Collections.CollectionBase
	{
		//Collections are named: BaseWorkflowStepTypeCollection for BaseWorkflowStepType
		//Helper method:  BaseWorkflowStepTypeCollection.ToArray(BaseWorkflowStepTypeCollection)	
		//Helper method:  BaseWorkflowStepTypeCollection.FromArray(BaseWorkflowStepType[])	
		//Collection Class for BaseWorkflowStepType
		public virtual BaseWorkflowStepType this[int index]
		{			
			get { return (BaseWorkflowStepType) List[index]; }
			set { List[index] = value; }
		}
		public static BaseWorkflowStepType[] ToArray(BaseWorkflowStepTypeCollection BaseWorkflowStepTypeCollection)
		{
			//Convert Collection to Array.
			if (BaseWorkflowStepTypeCollection == null) return null;
			// Builds a new array of Count elements whose element type is BaseWorkflowStepType,
			// which is why the cast holds; editing that array does not change the collection.
			return (BaseWorkflowStepType[])BaseWorkflowStepTypeCollection.InnerList.ToArray(typeof(BaseWorkflowStepType));
		}
		public static BaseWorkflowStepTypeCollection FromArray(BaseWorkflowStepType[] Array)
		{
			//Convert Array to Collection.
			BaseWorkflowStepTypeCollection Collection = new BaseWorkflowStepTypeCollection();
			// A null array gives an empty collection, not null, so ToArray(FromArray(null))
			// returns a zero-length array instead of null.
			if (Array == null) return Collection;
			for (int i = 0; i < Array.GetLength(0); i++)
				Collection.Add(Array[i]);
			return Collection;
		}
		public virtual int Add(BaseWorkflowStepType BaseWorkflowStepType)
		{
			return List.Add(BaseWorkflowStepType);
		}
		public virtual void AddRange(BaseWorkflowStepTypeCollection BaseWorkflowStepTypeCollection)
		{
			//Add a complete collection.
			System.Collections.IEnumerator BaseWorkflowStepTypeIenumerable = BaseWorkflowStepTypeCollection.GetEnumerator();
			while(BaseWorkflowStepTypeIenumerable.MoveNext()) 
			{ 
				BaseWorkflowStepType BaseWorkflowStepType = (BaseWorkflowStepType)BaseWorkflowStepTypeIenumerable.Current; 
				// Calls List.Add directly instead of this class's virtual Add, so an override of
				// Add does not run for items copied here.
				List.Add(BaseWorkflowStepType); 
			}
		}
		public virtual bool Contains(BaseWorkflowStepType BaseWorkflowStepType)
		{
			return List.Contains(BaseWorkflowStepType);
		}
		public virtual void Remove(BaseWorkflowStepType BaseWorkflowStepType)
		{
			// CollectionBase throws ArgumentException when no equal item is present, while
			// Contains and IndexOf return false and -1 for the same input.
			List.Remove(BaseWorkflowStepType);
		}
		public virtual void Insert (int index, BaseWorkflowStepType BaseWorkflowStepType)
		{
			List.Insert (index, BaseWorkflowStepType);
		}
		public virtual int IndexOf (BaseWorkflowStepType BaseWorkflowStepType)
		{
			return List.IndexOf (BaseWorkflowStepType);
		}
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		public virtual string Xml { get { return Serializer.ToXml(this, this.GetType()); } }
		public static BaseWorkflowStepTypeCollection FromXml(string Xml)
		{
			return (BaseWorkflowStepTypeCollection)Serializer.FromXml(Xml, typeof(BaseWorkflowStepTypeCollection));
		}
		public class Enumerator : System.Collections.IEnumerator
		{
			//Strongly typed enumerator
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(BaseWorkflowStepTypeCollection Collection)
			{
				// The cast selects CollectionBase's GetEnumerator over the inner list. Without it
				// the call would reach this class's GetEnumerator, which builds another Enumerator
				// and recurses until the stack overflows.
				_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
			}
			public virtual BaseWorkflowStepType Current
			{
				get { return (BaseWorkflowStepType)_enumerator.Current; }
			}
			object System.Collections.IEnumerator.Current
			{
				get { return this.Current; }
			}
			public virtual void Reset()
			{
				_enumerator.Reset();
			}
			public virtual bool MoveNext()
			{
				// The wrapped list enumerator throws InvalidOperationException here if the
				// collection has changed since this enumerator was created.
				return _enumerator.MoveNext();
			}
		}
	}
}
