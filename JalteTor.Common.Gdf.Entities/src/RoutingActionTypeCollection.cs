/*
 * Keeps RoutingActionType items in a CollectionBase and exposes typed Add, Insert, Remove, search
 * and indexing, each forwarded to the base List view. Static helpers convert arrays and XML
 * strings into collections and back, and the XML work goes through Serializer. Iteration uses the
 * nested Enumerator, which wraps the inner list enumerator and casts each item.
 */
using System;
using System.Xml;
using System.Collections;

namespace JalteTor.Common.Gdf.Entities
{
	public class RoutingActionTypeCollection : System.Collections.CollectionBase
	{
		//Collections are named: RoutingActionTypeCollection for RoutingActionType
		//Helper method:  RoutingActionTypeCollection.ToArray(RoutingActionTypeCollection)	
		//Helper method:  RoutingActionTypeCollection.FromArray(RoutingActionType[])	
		//Collection Class for RoutingActionType
		public virtual RoutingActionType this[int index]
		{			
			// A value stored through the untyped IList interface that is not a RoutingActionType
			// makes this cast throw InvalidCastException.
			get { return (RoutingActionType) List[index]; }
			set { List[index] = value; }
		}
		public static RoutingActionType[] ToArray(RoutingActionTypeCollection RoutingActionTypeCollection)
		{
			//Convert Collection to Array.
			if (RoutingActionTypeCollection == null) return null;
			// A null collection gives a null array; otherwise the result is a new array of Count
			// elements.
			return (RoutingActionType[])RoutingActionTypeCollection.InnerList.ToArray(typeof(RoutingActionType));
		}
		public static RoutingActionTypeCollection FromArray(RoutingActionType[] Array)
		{
			//Convert Array to Collection.
			RoutingActionTypeCollection Collection = new RoutingActionTypeCollection();
			// Null input gives an empty collection, so ToArray(FromArray(null)) returns a
			// zero-length array, not null.
			if (Array == null) return Collection;
			for (int i = 0; i < Array.GetLength(0); i++)
				Collection.Add(Array[i]);
			return Collection;
		}
		public virtual int Add(RoutingActionType RoutingActionType)
		{
			return List.Add(RoutingActionType);
		}
		public virtual void AddRange(RoutingActionTypeCollection RoutingActionTypeCollection)
		{
			//Add a complete collection.
			System.Collections.IEnumerator RoutingActionTypeIenumerable = RoutingActionTypeCollection.GetEnumerator();
			while(RoutingActionTypeIenumerable.MoveNext()) 
			{ 
				RoutingActionType RoutingActionType = (RoutingActionType)RoutingActionTypeIenumerable.Current; 
				// Items are added one at a time through List, not through the virtual Add. The
				// source must not be null.
				List.Add(RoutingActionType); 
			}
		}
		public virtual bool Contains(RoutingActionType RoutingActionType)
		{
			// Matching uses Equals, and a null argument returns false instead of throwing.
			return List.Contains(RoutingActionType);
		}
		public virtual void Remove(RoutingActionType RoutingActionType)
		{
			List.Remove(RoutingActionType);
		}
		public virtual void Insert (int index, RoutingActionType RoutingActionType)
		{
			List.Insert (index, RoutingActionType);
		}
		public virtual int IndexOf (RoutingActionType RoutingActionType)
		{
			return List.IndexOf (RoutingActionType);
		}
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		public virtual string Xml { get { return Serializer.ToXml(this, this.GetType()); } }
		public static RoutingActionTypeCollection FromXml(string Xml)
		{
			// The cast throws InvalidCastException if Serializer returns some other type, and a
			// null result passes through as null.
			return (RoutingActionTypeCollection)Serializer.FromXml(Xml, typeof(RoutingActionTypeCollection));
		}
		public class Enumerator : System.Collections.IEnumerator
		{
			//Strongly typed enumerator
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(RoutingActionTypeCollection Collection)
			{
				_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
			}
			public virtual RoutingActionType Current
			{
				get { return (RoutingActionType)_enumerator.Current; }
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
				// MoveNext throws InvalidOperationException once the collection has been modified
				// after the enumerator was created.
				return _enumerator.MoveNext();
			}
		}
	}
}
