/*
 * Holds an ordered, index-addressable list of DocumentBaseType items backed by CollectionBase.
 * ToArray and FromArray convert between this collection and a plain array, Xml and FromXml convert
 * to and from XML text through Serializer, and the nested Enumerator gives typed foreach
 * iteration. Every write goes through the List wrapper, which rejects null items with
 * ArgumentNullException.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for DocumentBaseType.
/// </summary>
public  class DocumentBaseTypeCollection : System.Collections.CollectionBase {
        public virtual DocumentBaseType this[int index] {
                // An index outside 0 to Count-1 throws ArgumentOutOfRangeException; the setter
                // replaces the item in place and, like Add, refuses null.
                get { return (DocumentBaseType)this.List[index]; }
                set { this.List[index] = value;}
        }
 public static DocumentBaseType[] ToArray(DocumentBaseTypeCollection DocumentBaseTypeCollection) {
                if (DocumentBaseTypeCollection == null) { return null; }
                return (DocumentBaseType[])DocumentBaseTypeCollection.InnerList.ToArray(typeof(DocumentBaseType));
        }
        public static DocumentBaseTypeCollection FromArray(DocumentBaseType[] Array) {
                DocumentBaseTypeCollection arr_DocumentBaseTypeCollection = new DocumentBaseTypeCollection();
                if (Array == null) { return arr_DocumentBaseTypeCollection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_DocumentBaseTypeCollection.Add(Array[i]);
                }
                return arr_DocumentBaseTypeCollection;
        }
        public virtual int Add(DocumentBaseType DocumentBaseType) {
              return this.List.Add(DocumentBaseType);
        }
        /// <summary>
        /// Enumerates the source with its typed Enumerator and appends items in order. Passing this
        /// same collection makes the next MoveNext throw InvalidOperationException, because each
        /// append changes the list being enumerated, and a null source throws
        /// NullReferenceException.
        /// </summary>
        public virtual void AddRange(DocumentBaseTypeCollection DocumentBaseTypeCollection) {
                foreach (DocumentBaseType DocumentBaseType in DocumentBaseTypeCollection) {
                   this.List.Add(DocumentBaseType);
                }
        }
        public virtual bool Contains(DocumentBaseType DocumentBaseType) {
         return this.List.Contains(DocumentBaseType);
        }
        /// <summary>
        /// Removes only the first item equal to the argument; CollectionBase raises
        /// ArgumentException when no item matches.
        /// </summary>
        public virtual void Remove (DocumentBaseType DocumentBaseType) {
         this.List.Remove(DocumentBaseType);
        }
        public virtual void Insert(int index, DocumentBaseType DocumentBaseType) {
         this.List.Insert(index, DocumentBaseType);
        }
        public virtual int IndexOf(DocumentBaseType DocumentBaseType) {
         return this.List.IndexOf(DocumentBaseType);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	public static DocumentBaseTypeCollection FromXml(string Xml) {
		return (DocumentBaseTypeCollection)Serializer.FromXml(Xml, typeof(DocumentBaseTypeCollection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                public Enumerator(DocumentBaseTypeCollection Collection) {
                        // The cast calls CollectionBase's own enumerator over the inner list;
                        // calling the collection's typed GetEnumerator here would build another
                        // Enumerator and recurse without end.
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                public virtual DocumentBaseType Current {
                        get { return (DocumentBaseType)_enumerator.Current; }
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
