/*
 * Keeps UserRefType items in order inside a CollectionBase and gives them typed index access,
 * search and edit methods, array conversion, XML text through Serializer and a typed foreach
 * Enumerator. Writes pass through the List wrapper, so a null item throws ArgumentNullException.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for UserRefType.
/// </summary>
public  class UserRefTypeCollection : System.Collections.CollectionBase {
        public virtual UserRefType this[int index] {
                get { return (UserRefType)this.List[index]; }
                set { this.List[index] = value;}
        }
 /// <summary>
 /// Copies the inner list into a new UserRefType array; a null collection returns null, so callers
 /// must check before using the result.
 /// </summary>
 public static UserRefType[] ToArray(UserRefTypeCollection UserRefTypeCollection) {
                if (UserRefTypeCollection == null) { return null; }
                return (UserRefType[])UserRefTypeCollection.InnerList.ToArray(typeof(UserRefType));
        }
        public static UserRefTypeCollection FromArray(UserRefType[] Array) {
                UserRefTypeCollection arr_UserRefTypeCollection = new UserRefTypeCollection();
                if (Array == null) { return arr_UserRefTypeCollection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_UserRefTypeCollection.Add(Array[i]);
                }
                return arr_UserRefTypeCollection;
        }
        public virtual int Add(UserRefType UserRefType) {
              return this.List.Add(UserRefType);
        }
        /// <summary>
        /// Appends the source's items in order; passing this same collection throws
        /// InvalidOperationException after the first append, and a null source throws
        /// NullReferenceException.
        /// </summary>
        public virtual void AddRange(UserRefTypeCollection UserRefTypeCollection) {
                foreach (UserRefType UserRefType in UserRefTypeCollection) {
                   this.List.Add(UserRefType);
                }
        }
        public virtual bool Contains(UserRefType UserRefType) {
         return this.List.Contains(UserRefType);
        }
        /// <summary>
        /// Removes the first equal item only; when none matches, CollectionBase throws
        /// ArgumentException.
        /// </summary>
        public virtual void Remove (UserRefType UserRefType) {
         this.List.Remove(UserRefType);
        }
        public virtual void Insert(int index, UserRefType UserRefType) {
         this.List.Insert(index, UserRefType);
        }
        public virtual int IndexOf(UserRefType UserRefType) {
         return this.List.IndexOf(UserRefType);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	/// <summary>
	/// Casts whatever Serializer returns, so a result of another type throws InvalidCastException.
	/// </summary>
	public static UserRefTypeCollection FromXml(string Xml) {
		return (UserRefTypeCollection)Serializer.FromXml(Xml, typeof(UserRefTypeCollection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                public Enumerator(UserRefTypeCollection Collection) {
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                public virtual UserRefType Current {
                        get { return (UserRefType)_enumerator.Current; }
                }
                object System.Collections.IEnumerator.Current {
                        get { return Current; }
                }
                public virtual void Reset() {
                        _enumerator.Reset();
                }
                /// <summary>
                /// Returns false once past the last item; if the collection was changed since the
                /// enumerator was made, it throws InvalidOperationException.
                /// </summary>
                public virtual bool MoveNext() {
                        return _enumerator.MoveNext();
                }
                private System.Collections.IEnumerator _enumerator;
        }
}
}
