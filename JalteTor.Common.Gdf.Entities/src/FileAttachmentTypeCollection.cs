/*
 * Stores FileAttachmentType items in insertion order inside a CollectionBase and adds typed access
 * on top of it. Array conversion in both directions, XML text through Serializer and a typed
 * Enumerator let callers move the same items between arrays, XML and foreach loops. Additions,
 * insertions and index sets go through the List wrapper and throw ArgumentNullException for null.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for FileAttachmentType.
/// </summary>
public  class FileAttachmentTypeCollection : System.Collections.CollectionBase {
        public virtual FileAttachmentType this[int index] {
                get { return (FileAttachmentType)this.List[index]; }
                set { this.List[index] = value;}
        }
 /// <summary>
 /// Copies the inner list into a fresh FileAttachmentType array; a null collection gives null and
 /// an empty one a zero-length array.
 /// </summary>
 public static FileAttachmentType[] ToArray(FileAttachmentTypeCollection FileAttachmentTypeCollection) {
                if (FileAttachmentTypeCollection == null) { return null; }
                return (FileAttachmentType[])FileAttachmentTypeCollection.InnerList.ToArray(typeof(FileAttachmentType));
        }
        /// <summary>
        /// A null array produces an empty collection, not null. Each element goes through Add, so
        /// one null element stops the copy with ArgumentNullException.
        /// </summary>
        public static FileAttachmentTypeCollection FromArray(FileAttachmentType[] Array) {
                FileAttachmentTypeCollection arr_FileAttachmentTypeCollection = new FileAttachmentTypeCollection();
                if (Array == null) { return arr_FileAttachmentTypeCollection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_FileAttachmentTypeCollection.Add(Array[i]);
                }
                return arr_FileAttachmentTypeCollection;
        }
        public virtual int Add(FileAttachmentType FileAttachmentType) {
              return this.List.Add(FileAttachmentType);
        }
        public virtual void AddRange(FileAttachmentTypeCollection FileAttachmentTypeCollection) {
                foreach (FileAttachmentType FileAttachmentType in FileAttachmentTypeCollection) {
                   this.List.Add(FileAttachmentType);
                }
        }
        public virtual bool Contains(FileAttachmentType FileAttachmentType) {
         return this.List.Contains(FileAttachmentType);
        }
        public virtual void Remove (FileAttachmentType FileAttachmentType) {
         this.List.Remove(FileAttachmentType);
        }
        /// <summary>
        /// The index may range from 0 to Count, where Count appends at the end, and later items
        /// shift up by one: inserting at 1 into [a, b] gives [a, new, b]. A null item is refused.
        /// </summary>
        public virtual void Insert(int index, FileAttachmentType FileAttachmentType) {
         this.List.Insert(index, FileAttachmentType);
        }
        public virtual int IndexOf(FileAttachmentType FileAttachmentType) {
         return this.List.IndexOf(FileAttachmentType);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	public static FileAttachmentTypeCollection FromXml(string Xml) {
		return (FileAttachmentTypeCollection)Serializer.FromXml(Xml, typeof(FileAttachmentTypeCollection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                public Enumerator(FileAttachmentTypeCollection Collection) {
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                /// <summary>
                /// Casts the wrapped enumerator's current item; before the first MoveNext, or after
                /// MoveNext has returned false, it throws InvalidOperationException.
                /// </summary>
                public virtual FileAttachmentType Current {
                        get { return (FileAttachmentType)_enumerator.Current; }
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
