/*
 * Gives a CollectionBase a typed surface for MetaDataType items: index access, add, insert, remove
 * and search, plus array and XML conversion. Items keep insertion order, and all writes pass
 * through the List wrapper, which refuses null with ArgumentNullException. Iteration uses the
 * nested Enumerator, which casts each item from the inner list.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for MetaDataType.
/// </summary>
public  class MetaDataTypeCollection : System.Collections.CollectionBase {
        /// <summary>
        /// Reads cast the stored object back to MetaDataType; an index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public virtual MetaDataType this[int index] {
                get { return (MetaDataType)this.List[index]; }
                set { this.List[index] = value;}
        }
 public static MetaDataType[] ToArray(MetaDataTypeCollection MetaDataTypeCollection) {
                if (MetaDataTypeCollection == null) { return null; }
                return (MetaDataType[])MetaDataTypeCollection.InnerList.ToArray(typeof(MetaDataType));
        }
        /// <summary>
        /// GetLength(0) is the length of this one-dimensional array. A null array gives an empty
        /// collection, so the result is never null, and a null element throws from Add.
        /// </summary>
        public static MetaDataTypeCollection FromArray(MetaDataType[] Array) {
                MetaDataTypeCollection arr_MetaDataTypeCollection = new MetaDataTypeCollection();
                if (Array == null) { return arr_MetaDataTypeCollection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_MetaDataTypeCollection.Add(Array[i]);
                }
                return arr_MetaDataTypeCollection;
        }
        public virtual int Add(MetaDataType MetaDataType) {
              return this.List.Add(MetaDataType);
        }
        /// <summary>
        /// Appends the source's items in order via its typed Enumerator. Passing this same
        /// collection throws InvalidOperationException once the first append changes the list, and
        /// a null source throws NullReferenceException.
        /// </summary>
        public virtual void AddRange(MetaDataTypeCollection MetaDataTypeCollection) {
                foreach (MetaDataType MetaDataType in MetaDataTypeCollection) {
                   this.List.Add(MetaDataType);
                }
        }
        public virtual bool Contains(MetaDataType MetaDataType) {
         return this.List.Contains(MetaDataType);
        }
        public virtual void Remove (MetaDataType MetaDataType) {
         this.List.Remove(MetaDataType);
        }
        public virtual void Insert(int index, MetaDataType MetaDataType) {
         this.List.Insert(index, MetaDataType);
        }
        public virtual int IndexOf(MetaDataType MetaDataType) {
         return this.List.IndexOf(MetaDataType);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	public static MetaDataTypeCollection FromXml(string Xml) {
		return (MetaDataTypeCollection)Serializer.FromXml(Xml, typeof(MetaDataTypeCollection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                /// <summary>
                /// Casting to CollectionBase selects the base enumerator; the collection's own
                /// GetEnumerator would create another Enumerator and recurse.
                /// </summary>
                public Enumerator(MetaDataTypeCollection Collection) {
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                public virtual MetaDataType Current {
                        get { return (MetaDataType)_enumerator.Current; }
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
