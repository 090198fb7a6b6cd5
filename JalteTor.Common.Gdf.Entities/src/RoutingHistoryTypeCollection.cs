/*
 * Collects RoutingHistoryType items in CollectionBase's inner list and forwards typed operations
 * to the base List view, whose validation rejects null items. Static helpers convert between the
 * collection, arrays and XML text, and the XML side uses Serializer with the collection's runtime
 * type. A nested Enumerator returns typed items so that foreach needs no casts.
 */
using System;
using System.Xml;
using System.Collections;

namespace JalteTor.Common.Gdf.Entities
{
	public class RoutingHistoryTypeCollection : System.Collections.CollectionBase
	{
		//Collections are named: RoutingHistoryTypeCollection for RoutingHistoryType
		//Helper method:  RoutingHistoryTypeCollection.ToArray(RoutingHistoryTypeCollection)	
		//Helper method:  RoutingHistoryTypeCollection.FromArray(RoutingHistoryType[])	
		//Collection Class for RoutingHistoryType
		public virtual RoutingHistoryType this[int index]
		{			
			get { return (RoutingHistoryType) List[index]; }
			set { List[index] = value; }
		}
		public static RoutingHistoryType[] ToArray(RoutingHistoryTypeCollection RoutingHistoryTypeCollection)
		{
			//Convert Collection to Array.
			if (RoutingHistoryTypeCollection == null) return null;
			// Copies the items into a new array of Count elements typed RoutingHistoryType. Later
			// edits to the array leave the collection unchanged.
			return (RoutingHistoryType[])RoutingHistoryTypeCollection.InnerList.ToArray(typeof(RoutingHistoryType));
		}
		public static RoutingHistoryTypeCollection FromArray(RoutingHistoryType[] Array)
		{
			//Convert Array to Collection.
			RoutingHistoryTypeCollection Collection = new RoutingHistoryTypeCollection();
			// A null array gives an empty collection, unlike ToArray, which maps null to null.
			if (Array == null) return Collection;
			for (int i = 0; i < Array.GetLength(0); i++)
				Collection.Add(Array[i]);
			return Collection;
		}
		public virtual int Add(RoutingHistoryType RoutingHistoryType)
		{
			// Returns the index of the new item, which is the old Count; with 2 items already
			// present it returns 2.
			return List.Add(RoutingHistoryType);
		}
		public virtual void AddRange(RoutingHistoryTypeCollection RoutingHistoryTypeCollection)
		{
			//Add a complete collection.
			System.Collections.IEnumerator RoutingHistoryTypeIenumerable = RoutingHistoryTypeCollection.GetEnumerator();
			while(RoutingHistoryTypeIenumerable.MoveNext()) 
			{ 
				RoutingHistoryType RoutingHistoryType = (RoutingHistoryType)RoutingHistoryTypeIenumerable.Current; 
				// List.Add is called directly, so a subclass's override of Add is skipped here,
				// but null is still rejected.
				List.Add(RoutingHistoryType); 
			}
		}
		public virtual bool Contains(RoutingHistoryType RoutingHistoryType)
		{
			return List.Contains(RoutingHistoryType);
		}
		public virtual void Remove(RoutingHistoryType RoutingHistoryType)
		{
			// Throws ArgumentException when no equal item is present. Call Contains first if the
			// item may be absent.
			List.Remove(RoutingHistoryType);
		}
		public virtual void Insert (int index, RoutingHistoryType RoutingHistoryType)
		{
			// The index may equal Count, which appends; anything below 0 or above Count throws
			// ArgumentOutOfRangeException.
			List.Insert (index, RoutingHistoryType);
		}
		public virtual int IndexOf (RoutingHistoryType RoutingHistoryType)
		{
			return List.IndexOf (RoutingHistoryType);
		}
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		public virtual string Xml { get { return Serializer.ToXml(this, this.GetType()); } }
		public static RoutingHistoryTypeCollection FromXml(string Xml)
		{
			return (RoutingHistoryTypeCollection)Serializer.FromXml(Xml, typeof(RoutingHistoryTypeCollection));
		}
		public class Enumerator : System.Collections.IEnumerator
		{
			//Strongly typed enumerator
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(RoutingHistoryTypeCollection Collection)
			{
				// The cast reaches CollectionBase's enumerator over the inner list. Without it
				// this class's GetEnumerator would be called and would recurse forever.
				_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
			}
			public virtual RoutingHistoryType Current
			{
				get { return (RoutingHistoryType)_enumerator.Current; }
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
				return _enumerator.MoveNext();
			}
		}
	}
}
