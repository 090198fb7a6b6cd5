/*
 * Wraps a CollectionBase so it holds only InlineMetaDataType items in order, reachable by index or
 * by a typed foreach. Static ToArray and FromArray convert to and from arrays, and Xml with
 * FromXml convert to and from XML text through Serializer. Writes go through the List wrapper,
 * which throws ArgumentNullException for a null item.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for InlineMetaDataType.
/// </summary>
public  class InlineMetaDataTypeCollection : System.Collections.CollectionBase {
        public virtual InlineMetaDataType this[int index] {
                get { return (InlineMetaDataType)this.List[index]; }
                set { this.List[index] = value;}
        }
 public static InlineMetaDataType[] ToArray(InlineMetaDataTypeCollection InlineMetaDataTypeCollection) {
                if (InlineMetaDataTypeCollection == null) { return null; }
                // InnerList.ToArray with the element type builds a new typed array, which the cast
                // then exposes; a null collection returns null.
                return (InlineMetaDataType[])InlineMetaDataTypeCollection.InnerList.ToArray(typeof(InlineMetaDataType));
        }
        /// <summary>
        /// Always returns a new collection, empty when the array is null, filled in array order
        /// through Add otherwise.
        /// </summary>
        public static InlineMetaDataTypeCollection FromArray(InlineMetaDataType[] Array) {
                InlineMetaDataTypeCollection arr_InlineMetaDataTypeCollection = new InlineMetaDataTypeCollection();
                if (Array == null) { return arr_InlineMetaDataTypeCollection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_InlineMetaDataTypeCollection.Add(Array[i]);
                }
                return arr_InlineMetaDataTypeCollection;
        }
        public virtual int Add(InlineMetaDataType InlineMetaDataType) {
              return this.List.Add(InlineMetaDataType);
        }
        public virtual void AddRange(InlineMetaDataTypeCollection InlineMetaDataTypeCollection) {
                foreach (InlineMetaDataType InlineMetaDataType in InlineMetaDataTypeCollection) {
                   this.List.Add(InlineMetaDataType);
                }
        }
        public virtual bool Contains(InlineMetaDataType InlineMetaDataType) {
         return this.List.Contains(InlineMetaDataType);
        }
        public virtual void Remove (InlineMetaDataType InlineMetaDataType) {
         this.List.Remove(InlineMetaDataType);
        }
        public virtual void Insert(int index, InlineMetaDataType InlineMetaDataType) {
         this.List.Insert(index, InlineMetaDataType);
        }
        /// <summary>
        /// Returns the position of the first equal item or -1. Contains and IndexOf read without
        /// the null check, so a null argument simply yields false or -1.
        /// </summary>
        public virtual int IndexOf(InlineMetaDataType InlineMetaDataType) {
         return this.List.IndexOf(InlineMetaDataType);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	/// <summary>
	/// Serializes with this.GetType(), so a subclass instance is written as its runtime type.
	/// FromXml casts the result back, and a result of another type throws InvalidCastException.
	/// </summary>
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	public static InlineMetaDataTypeCollection FromXml(string Xml) {
		return (InlineMetaDataTypeCollection)Serializer.FromXml(Xml, typeof(InlineMetaDataTypeCollection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                public Enumerator(InlineMetaDataTypeCollection Collection) {
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                public virtual InlineMetaDataType Current {
                        get { return (InlineMetaDataType)_enumerator.Current; }
                }
                object System.Collections.IEnumerator.Current {
                        get { return Current; }
                }
                public virtual void Reset() {
                        _enumerator.Reset();
                }
                public virtual bool MoveNext() {
                        return _enumerator.MoveNext();
                }
                private System.Collections.IEnumerator _enumerator;
        }
}
}
