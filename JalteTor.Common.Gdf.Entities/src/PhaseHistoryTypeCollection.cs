/*
 * Holds PhaseHistoryType items in insertion order within a CollectionBase, exposing them by index,
 * by typed foreach and through search and edit methods. ToArray and FromArray move items between
 * this collection and arrays, and Xml with FromXml move them to and from XML text through
 * Serializer. The List wrapper used for writes rejects null items.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for PhaseHistoryType.
/// </summary>
public  class PhaseHistoryTypeCollection : System.Collections.CollectionBase {
        public virtual PhaseHistoryType this[int index] {
                get { return (PhaseHistoryType)this.List[index]; }
                set { this.List[index] = value;}
        }
 public static PhaseHistoryType[] ToArray(PhaseHistoryTypeCollection PhaseHistoryTypeCollection) {
                if (PhaseHistoryTypeCollection == null) { return null; }
                // Returns null for a null collection, otherwise a new typed array copied from the
                // inner list and independent of it.
                return (PhaseHistoryType[])PhaseHistoryTypeCollection.InnerList.ToArray(typeof(PhaseHistoryType));
        }
        public static PhaseHistoryTypeCollection FromArray(PhaseHistoryType[] Array) {
                PhaseHistoryTypeCollection arr_PhaseHistoryTypeCollection = new PhaseHistoryTypeCollection();
                if (Array == null) { return arr_PhaseHistoryTypeCollection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_PhaseHistoryTypeCollection.Add(Array[i]);
                }
                return arr_PhaseHistoryTypeCollection;
        }
        /// <summary>
        /// Returns the index at which the item was stored, the Count before the call; a null item
        /// throws ArgumentNullException.
        /// </summary>
        public virtual int Add(PhaseHistoryType PhaseHistoryType) {
              return this.List.Add(PhaseHistoryType);
        }
        public virtual void AddRange(PhaseHistoryTypeCollection PhaseHistoryTypeCollection) {
                foreach (PhaseHistoryType PhaseHistoryType in PhaseHistoryTypeCollection) {
                   this.List.Add(PhaseHistoryType);
                }
        }
        /// <summary>
        /// Searches with Equals on the stored items and does not reject a null argument.
        /// </summary>
        public virtual bool Contains(PhaseHistoryType PhaseHistoryType) {
         return this.List.Contains(PhaseHistoryType);
        }
        public virtual void Remove (PhaseHistoryType PhaseHistoryType) {
         this.List.Remove(PhaseHistoryType);
        }
        /// <summary>
        /// Accepts an index from 0 to Count; Count appends, anything outside throws
        /// ArgumentOutOfRangeException, and items from the index onward move up by one.
        /// </summary>
        public virtual void Insert(int index, PhaseHistoryType PhaseHistoryType) {
         this.List.Insert(index, PhaseHistoryType);
        }
        public virtual int IndexOf(PhaseHistoryType PhaseHistoryType) {
         return this.List.IndexOf(PhaseHistoryType);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	public static PhaseHistoryTypeCollection FromXml(string Xml) {
		return (PhaseHistoryTypeCollection)Serializer.FromXml(Xml, typeof(PhaseHistoryTypeCollection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                public Enumerator(PhaseHistoryTypeCollection Collection) {
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                public virtual PhaseHistoryType Current {
                        get { return (PhaseHistoryType)_enumerator.Current; }
                }
                object System.Collections.IEnumerator.Current {
                        get { return Current; }
                }
                /// <summary>
                /// Returns to the position before the first item, so MoveNext must be called again
                /// before Current can be read.
                /// </summary>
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
