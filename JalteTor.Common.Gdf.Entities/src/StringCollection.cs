/*
 * Keeps an ordered list of strings inside a CollectionBase with typed index access, array
 * conversion, XML text through Serializer and a typed enumerator. Null strings cannot be stored:
 * Add, Insert and the index setter go through the List wrapper, which throws
 * ArgumentNullException.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for String.
/// </summary>
public  class StringCollection : System.Collections.CollectionBase {
        public virtual string this[int index] {
                get { return (string)this.List[index]; }
                set { this.List[index] = value;}
        }
 /// <summary>
 /// Copies the strings into a new array; a null collection returns null and an empty one a
 /// zero-length array.
 /// </summary>
 public static string[] ToArray(StringCollection StringCollection) {
                if (StringCollection == null) { return null; }
                return (string[])StringCollection.InnerList.ToArray(typeof(string));
        }
        /// <summary>
        /// A null array gives an empty collection. A null element in the array throws
        /// ArgumentNullException from Add, and the partly filled collection is discarded.
        /// </summary>
        public static StringCollection FromArray(string[] Array) {
                StringCollection arr_StringCollection = new StringCollection();
                if (Array == null) { return arr_StringCollection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_StringCollection.Add(Array[i]);
                }
                return arr_StringCollection;
        }
        public virtual int Add(string String) {
              return this.List.Add(String);
        }
        public virtual void AddRange(StringCollection StringCollection) {
                foreach (string String in StringCollection) {
                   this.List.Add(String);
                }
        }
        /// <summary>
        /// String equality is ordinal and case-sensitive, so Contains("a") is false for a list
        /// holding only "A".
        /// </summary>
        public virtual bool Contains(string String) {
         return this.List.Contains(String);
        }
        public virtual void Remove (string String) {
         this.List.Remove(String);
        }
        /// <summary>
        /// The index must lie between 0 and Count; Count appends, and later strings shift up by
        /// one.
        /// </summary>
        public virtual void Insert(int index, string String) {
         this.List.Insert(index, String);
        }
        public virtual int IndexOf(string String) {
         return this.List.IndexOf(String);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	public static StringCollection FromXml(string Xml) {
		return (StringCollection)Serializer.FromXml(Xml, typeof(StringCollection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                public Enumerator(StringCollection Collection) {
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                public virtual string Current {
                        get { return (string)_enumerator.Current; }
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
