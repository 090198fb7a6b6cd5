/*
 * Wraps the CollectionBase inner list as a list of DataFieldType and converts it to and from
 * arrays and XML text through static helpers. Every insert or replace goes through
 * CollectionBase's IList view, which rejects null. Iteration uses the nested Enumerator, which
 * delegates to the base list enumerator and casts each item.
 */
using System;
using System.Xml;
using System.Collections;

namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Encapsulates a strongly typed collection of <see cref="DataFieldType"/>.
	/// </summary>
	public class DataFieldTypeCollection : System.Collections.CollectionBase
	{
		//Collections are named: DataFieldTypeCollection for DataFieldType
		//Helper method:  DataFieldTypeCollection.ToArray(DataFieldTypeCollection)	
		//Helper method:  DataFieldTypeCollection.FromArray(DataFieldType[])	
		//Collection Class for DataFieldType
		public virtual DataFieldType this[int index]
		{			
			// If an object of another type was stored through the untyped IList interface, this
			// cast throws InvalidCastException.
			get { return (DataFieldType) List[index]; }
			set { List[index] = value; }
		}
		public static DataFieldType[] ToArray(DataFieldTypeCollection DataFieldTypeCollection)
		{
			//Convert Collection to Array.
			if (DataFieldTypeCollection == null) return null;
			// A null collection maps to a null array. FromArray does not mirror this, because it
			// turns null into an empty collection.
			return (DataFieldType[])DataFieldTypeCollection.InnerList.ToArray(typeof(DataFieldType));
		}
		public static DataFieldTypeCollection FromArray(DataFieldType[] Array)
		{
			//Convert Array to Collection.
			DataFieldTypeCollection Collection = new DataFieldTypeCollection();
			if (Array == null) return Collection;
			// GetLength(0) is the length of the one-dimensional array. A null element makes Add
			// throw ArgumentNullException partway through, and the partly filled collection is
			// then lost.
			for (int i = 0; i < Array.GetLength(0); i++)
				Collection.Add(Array[i]);
			return Collection;
		}
		public virtual int Add(DataFieldType DataFieldType)
		{
			return List.Add(DataFieldType);
		}
		public virtual void AddRange(DataFieldTypeCollection DataFieldTypeCollection)
		{
			//Add a complete collection.
			System.Collections.IEnumerator DataFieldTypeIenumerable = DataFieldTypeCollection.GetEnumerator();
			while(DataFieldTypeIenumerable.MoveNext()) 
			{ 
				DataFieldType DataFieldType = (DataFieldType)DataFieldTypeIenumerable.Current; 
				List.Add(DataFieldType); 
			}
		}
		public virtual bool Contains(DataFieldType DataFieldType)
		{
			return List.Contains(DataFieldType);
		}
		public virtual void Remove(DataFieldType DataFieldType)
		{
			List.Remove(DataFieldType);
		}
		public virtual void Insert (int index, DataFieldType DataFieldType)
		{
			// Valid indexes run from 0 to Count. With 3 items, index 3 appends a fourth item and
			// index 4 throws ArgumentOutOfRangeException.
			List.Insert (index, DataFieldType);
		}
		public virtual int IndexOf (DataFieldType DataFieldType)
		{
			return List.IndexOf (DataFieldType);
		}
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Passing GetType() instead of a fixed type means a subclass of this collection reaches
		/// Serializer as that subclass.
		/// </summary>
		public virtual string Xml { get { return Serializer.ToXml(this, this.GetType()); } }
		public static DataFieldTypeCollection FromXml(string Xml)
		{
			return (DataFieldTypeCollection)Serializer.FromXml(Xml, typeof(DataFieldTypeCollection));
		}
		public class Enumerator : System.Collections.IEnumerator
		{
			//Strongly typed enumerator
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(DataFieldTypeCollection Collection)
			{
				_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
			}
			public virtual DataFieldType Current
			{
				// Reading Current before the first MoveNext, or after MoveNext has returned false,
				// throws InvalidOperationException from the wrapped enumerator.
				get { return (DataFieldType)_enumerator.Current; }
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
