/*
 * Keeps an ordered list of int values, each boxed in CollectionBase's inner list, with typed index
 * access, array conversion, XML text through Serializer and a typed enumerator that unboxes each
 * value. Because items are boxed ints, the null check on writes never fires.
 */
using System;
using System.Xml;
namespace JalteTor.Common.Gdf.Entities {
/// <summary>
// A strongly typed collection class for Int32.
/// </summary>
public  class Int32Collection : System.Collections.CollectionBase {
        public virtual int this[int index] {
                get { return (int)this.List[index]; }
                set { this.List[index] = value;}
        }
 public static int[] ToArray(Int32Collection Int32Collection) {
                if (Int32Collection == null) { return null; }
                // The inner list copies its boxed values into a new int array, so callers get a
                // detached copy; a null collection gives null.
                return (int[])Int32Collection.InnerList.ToArray(typeof(int));
        }
        public static Int32Collection FromArray(int[] Array) {
                Int32Collection arr_Int32Collection = new Int32Collection();
                if (Array == null) { return arr_Int32Collection; }
                for (int i = 0; i < Array.GetLength(0); i++)  {
                   arr_Int32Collection.Add(Array[i]);
                }
                return arr_Int32Collection;
        }
        /// <summary>
        /// Boxes the value and returns its new index, which equals the previous Count.
        /// </summary>
        public virtual int Add(int Int32) {
              return this.List.Add(Int32);
        }
        public virtual void AddRange(Int32Collection Int32Collection) {
                foreach (int Int32 in Int32Collection) {
                   this.List.Add(Int32);
                }
        }
        /// <summary>
        /// Compares by value through Equals on the boxed ints, so Contains(5) finds any stored 5.
        /// </summary>
        public virtual bool Contains(int Int32) {
         return this.List.Contains(Int32);
        }
        /// <summary>
        /// Removes only the first match: Remove(7) on [7, 3, 7] leaves [3, 7]; a missing value
        /// raises ArgumentException from CollectionBase.
        /// </summary>
        public virtual void Remove (int Int32) {
         this.List.Remove(Int32);
        }
        public virtual void Insert(int index, int Int32) {
         this.List.Insert(index, Int32);
        }
        public virtual int IndexOf(int Int32) {
         return this.List.IndexOf(Int32);
        }
        public virtual Enumerator GetEnumerator() {
         return new Enumerator(this);
        }
	public virtual string Xml {
		get {
			return Serializer.ToXml(this, this.GetType());
		}
	}
	
	public static Int32Collection FromXml(string Xml) {
		return (Int32Collection)Serializer.FromXml(Xml, typeof(Int32Collection));
	}
        public class Enumerator : System.Collections.IEnumerator {
                public Enumerator(Int32Collection Collection) {
                        _enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
                }
                public virtual int Current {
                        // Unboxes the current element; before the first MoveNext or past the end
                        // it throws InvalidOperationException.
                        get { return (int)_enumerator.Current; }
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
