/*
 * Keeps an ordered list of ACLType items on top of CollectionBase, with typed index access,
 * conversion to and from ACLType arrays, XML text through Serializer, and a typed enumerator.
 * Writes go through the List wrapper, so a null item is refused with ArgumentNullException, while
 * ToArray reads InnerList directly.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for ACLType.
/// </summary>
public  class ACLTypeCollection : System.Collections.CollectionBase {
        public virtual ACLType this[int index] {
                get { return (ACLType)this.List[index]; }
                set { this.List[index] = value;}
        }
 /// <summary>
 /// Returns null for a null collection and otherwise a new array copied from InnerList, so later
 /// changes to either side do not reach the other; an empty collection gives a zero-length array.
 /// </summary>
 public static ACLType[] ToArray(ACLTypeCollection ACLTypeCollection) {
                if (ACLTypeCollection == null) { return null; }
                return (ACLType[])ACLTypeCollection.InnerList.ToArray(typeof(ACLType));
        }
        /// <summary>
        /// Never returns null: a null array yields an empty collection, so FromArray(null) followed
        /// by ToArray gives an empty array rather than null. Items are added one by one through
        /// Add, so a null element throws.
        /// </summary>
        public static ACLTypeCollection FromArray(ACLType[] Array) {
                ACLTypeCollection arr_ACLTypeCollection = new ACLTypeCollection();
                if (Array == null) { return arr_ACLTypeCollection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_ACLTypeCollection.Add(Array[i]);
                }
                return arr_ACLTypeCollection;
        }
        /// <summary>
        /// Returns the new item's index, which is the previous Count; on a collection of three
        /// items it returns 3.
        /// </summary>
        public virtual int Add(ACLType ACLType) {
              return this.List.Add(ACLType);
        }
        public virtual void AddRange(ACLTypeCollection ACLTypeCollection) {
                foreach (ACLType ACLType in ACLTypeCollection) {
                   this.List.Add(ACLType);
                }
        }
        public virtual bool Contains(ACLType ACLType) {
         return this.List.Contains(ACLType);
        }
        public virtual void Remove (ACLType ACLType) {
         this.List.Remove(ACLType);
        }
        public virtual void Insert(int index, ACLType ACLType) {
         this.List.Insert(index, ACLType);
        }
        public virtual int IndexOf(ACLType ACLType) {
         return this.List.IndexOf(ACLType);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	public static ACLTypeCollection FromXml(string Xml) {
		return (ACLTypeCollection)Serializer.FromXml(Xml, typeof(ACLTypeCollection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                public Enumerator(ACLTypeCollection Collection) {
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                public virtual ACLType Current {
                        get { return (ACLType)_enumerator.Current; }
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
