/*
 * Holds PhaseActionType items in CollectionBase's inner list, with typed indexing, searching and
 * editing that all pass through the base IList view. Arrays and XML strings convert to and from
 * the collection in static helpers, and the XML path relies on Serializer. The nested Enumerator
 * adapts the base enumerator so that foreach returns PhaseActionType items directly.
 */
using System;
using System.Xml;
using System.Collections;

namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Encapsulates a strongly typed collection of <see cref="PhaseActionType"/>.
	/// </summary>
	public class PhaseActionTypeCollection : System.Collections.CollectionBase
	{
		//Collections are named: PhaseActionTypeCollection for PhaseActionType
		//Helper method:  PhaseActionTypeCollection.ToArray(PhaseActionTypeCollection)	
		//Helper method:  PhaseActionTypeCollection.FromArray(PhaseActionType[])	
		//Collection Class for PhaseActionType
		public virtual PhaseActionType this[int index]
		{			
			get { return (PhaseActionType) List[index]; }
			// CollectionBase checks that index is below Count, throwing
			// ArgumentOutOfRangeException otherwise, and it rejects null with
			// ArgumentNullException.
			set { List[index] = value; }
		}
		public static PhaseActionType[] ToArray(PhaseActionTypeCollection PhaseActionTypeCollection)
		{
			//Convert Collection to Array.
			if (PhaseActionTypeCollection == null) return null;
			// ArrayList.ToArray(Type) creates an array of exactly that element type, so the cast
			// to PhaseActionType[] succeeds.
			return (PhaseActionType[])PhaseActionTypeCollection.InnerList.ToArray(typeof(PhaseActionType));
		}
		public static PhaseActionTypeCollection FromArray(PhaseActionType[] Array)
		{
			//Convert Array to Collection.
			PhaseActionTypeCollection Collection = new PhaseActionTypeCollection();
			// Null input returns an empty collection rather than null, so callers can iterate the
			// result without a null check.
			if (Array == null) return Collection;
			for (int i = 0; i < Array.GetLength(0); i++)
				Collection.Add(Array[i]);
			return Collection;
		}
		public virtual int Add(PhaseActionType PhaseActionType)
		{
			// Returns the position of the new item, which equals the previous Count; for example,
			// the first item added returns 0.
			return List.Add(PhaseActionType);
		}
		public virtual void AddRange(PhaseActionTypeCollection PhaseActionTypeCollection)
		{
			//Add a complete collection.
			System.Collections.IEnumerator PhaseActionTypeIenumerable = PhaseActionTypeCollection.GetEnumerator();
			while(PhaseActionTypeIenumerable.MoveNext()) 
			{ 
				PhaseActionType PhaseActionType = (PhaseActionType)PhaseActionTypeIenumerable.Current; 
				// This bypasses the virtual Add, so overriding Add in a subclass does not affect
				// items that arrive through AddRange.
				List.Add(PhaseActionType); 
			}
		}
		public virtual bool Contains(PhaseActionType PhaseActionType)
		{
			return List.Contains(PhaseActionType);
		}
		public virtual void Remove(PhaseActionType PhaseActionType)
		{
			// A null item throws ArgumentNullException and a missing item throws
			// ArgumentException. Only the first equal item is removed.
			List.Remove(PhaseActionType);
		}
		public virtual void Insert (int index, PhaseActionType PhaseActionType)
		{
			List.Insert (index, PhaseActionType);
		}
		public virtual int IndexOf (PhaseActionType PhaseActionType)
		{
			return List.IndexOf (PhaseActionType);
		}
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		public virtual string Xml { get { return Serializer.ToXml(this, this.GetType()); } }
		public static PhaseActionTypeCollection FromXml(string Xml)
		{
			return (PhaseActionTypeCollection)Serializer.FromXml(Xml, typeof(PhaseActionTypeCollection));
		}
		public class Enumerator : System.Collections.IEnumerator
		{
			//Strongly typed enumerator
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(PhaseActionTypeCollection Collection)
			{
				// The cast to CollectionBase calls the base GetEnumerator. Calling this class's
				// version would build a new Enumerator again and recurse without end.
				_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
			}
			public virtual PhaseActionType Current
			{
				get { return (PhaseActionType)_enumerator.Current; }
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
