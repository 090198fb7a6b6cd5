/*
 * Provides a RoutingStepType list on top of CollectionBase, sending every typed operation through
 * its List view so that null items are refused. Static helpers move data between the collection,
 * arrays and XML strings, and Serializer does the XML conversion. The nested Enumerator wraps the
 * base enumerator and casts Current, giving typed results in foreach.
 */
using System;
using System.Xml;
using System.Collections;

namespace JalteTor.Common.Gdf.Entities
{
	public class RoutingStepTypeCollection : System.Collections.CollectionBase
	{
		//Collections are named: RoutingStepTypeCollection for RoutingStepType
		//Helper method:  RoutingStepTypeCollection.ToArray(RoutingStepTypeCollection)	
		//Helper method:  RoutingStepTypeCollection.FromArray(RoutingStepType[])	
		//Collection Class for RoutingStepType
		public virtual RoutingStepType this[int index]
		{			
			// The cast throws InvalidCastException if a non-RoutingStepType was stored through the
			// untyped IList interface.
			get { return (RoutingStepType) List[index]; }
			set { List[index] = value; }
		}
		public static RoutingStepType[] ToArray(RoutingStepTypeCollection RoutingStepTypeCollection)
		{
			//Convert Collection to Array.
			if (RoutingStepTypeCollection == null) return null;
			// ArrayList.ToArray with this element type builds a correctly typed array, which is
			// what makes the cast to RoutingStepType[] valid.
			return (RoutingStepType[])RoutingStepTypeCollection.InnerList.ToArray(typeof(RoutingStepType));
		}
		public static RoutingStepTypeCollection FromArray(RoutingStepType[] Array)
		{
			//Convert Array to Collection.
			RoutingStepTypeCollection Collection = new RoutingStepTypeCollection();
			// Returns an empty collection rather than null. Each later element is passed to Add,
			// so a null element throws ArgumentNullException.
			if (Array == null) return Collection;
			for (int i = 0; i < Array.GetLength(0); i++)
				Collection.Add(Array[i]);
			return Collection;
		}
		public virtual int Add(RoutingStepType RoutingStepType)
		{
			return List.Add(RoutingStepType);
		}
		public virtual void AddRange(RoutingStepTypeCollection RoutingStepTypeCollection)
		{
			//Add a complete collection.
			System.Collections.IEnumerator RoutingStepTypeIenumerable = RoutingStepTypeCollection.GetEnumerator();
			while(RoutingStepTypeIenumerable.MoveNext()) 
			{ 
				RoutingStepType RoutingStepType = (RoutingStepType)RoutingStepTypeIenumerable.Current; 
				// Bypasses the virtual Add, so an override of Add does not see items added through
				// AddRange.
				List.Add(RoutingStepType); 
			}
		}
		public virtual bool Contains(RoutingStepType RoutingStepType)
		{
			return List.Contains(RoutingStepType);
		}
		public virtual void Remove(RoutingStepType RoutingStepType)
		{
			List.Remove(RoutingStepType);
		}
		public virtual void Insert (int index, RoutingStepType RoutingStepType)
		{
			// For example, with 2 items, index 0 puts the new item first and shifts the others
			// right, while index 3 throws ArgumentOutOfRangeException.
			List.Insert (index, RoutingStepType);
		}
		public virtual int IndexOf (RoutingStepType RoutingStepType)
		{
			return List.IndexOf (RoutingStepType);
		}
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Uses the runtime type so that a subclass is serialized as itself.
		/// </summary>
		public virtual string Xml { get { return Serializer.ToXml(this, this.GetType()); } }
		public static RoutingStepTypeCollection FromXml(string Xml)
		{
			return (RoutingStepTypeCollection)Serializer.FromXml(Xml, typeof(RoutingStepTypeCollection));
		}
		public class Enumerator : System.Collections.IEnumerator
		{
			//Strongly typed enumerator
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(RoutingStepTypeCollection Collection)
			{
				_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
			}
			public virtual RoutingStepType Current
			{
				get { return (RoutingStepType)_enumerator.Current; }
			}
			object System.Collections.IEnumerator.Current
			{
				// Returns the typed Current, so code that enumerates through the untyped
				// IEnumerator also gets the cast and its InvalidCastException on a foreign item.
				get { return this.Current; }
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
}
