/*
 * Keeps an ordered, typed list of WorkItemTemplateType objects on top of CollectionBase, so every
 * add, insert or set goes through its List and the base check that rejects null. ToArray and
 * FromArray convert to and from a plain array, treating null unevenly: a null collection gives a
 * null array, but a null array gives an empty collection. The nested Enumerator wraps the base
 * list enumerator and casts each element, and Xml and FromXml pass the whole collection to
 * Serializer.
 */
namespace JalteTor.Common.Gdf.Entities {
    using System;
    
    
    /// <remarks/>
    public class WorkItemTemplateTypeCollection : System.Collections.CollectionBase {
        
        /// <remarks/>
        public virtual WorkItemTemplateType this[int index] {
            get {
                // index must lie from 0 to Count - 1, otherwise the base list throws
                // ArgumentOutOfRangeException.
                return ((WorkItemTemplateType)(List[index]));
            }
            set {
                List[index] = value;
            }
        }

        /// <remarks/>
        public static WorkItemTemplateType[] ToArray(WorkItemTemplateTypeCollection WorkItemTemplateTypeCollection) {
            if ((WorkItemTemplateTypeCollection == null)) {
                return null;
            }
            // Copies the items into a new array in list order, so an empty collection gives an
            // empty array rather than null.
            return ((WorkItemTemplateType[])(WorkItemTemplateTypeCollection.InnerList.ToArray(typeof(WorkItemTemplateType))));
        }
        
        /// <remarks/>
        public static WorkItemTemplateTypeCollection FromArray(WorkItemTemplateType[] Array) {
            WorkItemTemplateTypeCollection Collection = new WorkItemTemplateTypeCollection();
            if ((Array == null)) {
                // A null array yields an empty collection, never null.
                return Collection;
            }
            for (int I = 0; (I < Array.GetLength(0)); I = (I + 1)) {
                // Each element goes through Add, so a null entry in the array makes the base
                // validation throw ArgumentNullException.
                Collection.Add(Array[I]);
            }
            return Collection;
        }
        
        /// <remarks/>
        public virtual int Add(WorkItemTemplateType WorkItemTemplateType) {
            return List.Add(WorkItemTemplateType);
        }
        
        /// <remarks/>
        public virtual void AddRange(WorkItemTemplateTypeCollection WorkItemTemplateTypeCollection) {
            // A null argument throws NullReferenceException here, and passing this same collection
            // throws InvalidOperationException once the first Add changes the list being
            // enumerated.
            System.Collections.IEnumerator e = WorkItemTemplateTypeCollection.GetEnumerator();
            while (e.MoveNext()) {
                WorkItemTemplateType value = ((WorkItemTemplateType)(e.Current));
                List.Add(value);
            }
        }
        
        /// <remarks/>
        public virtual bool Contains(WorkItemTemplateType WorkItemTemplateType) {
            return List.Contains(WorkItemTemplateType);
        }
        
        /// <remarks/>
        public virtual void Remove(WorkItemTemplateType WorkItemTemplateType) {
            // Unlike ArrayList.Remove, the IList.Remove of CollectionBase throws ArgumentException
            // when no equal item is found.
            List.Remove(WorkItemTemplateType);
        }
        
        /// <remarks/>
        public virtual void Insert(int index, WorkItemTemplateType WorkItemTemplateType) {
            // index may equal Count to append; a value outside 0 to Count throws
            // ArgumentOutOfRangeException.
            List.Insert(index, WorkItemTemplateType);
        }
        
        /// <remarks/>
        public virtual int IndexOf(WorkItemTemplateType WorkItemTemplateType) {
            return List.IndexOf(WorkItemTemplateType);
        }
        
        /// <remarks/>
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        /// <remarks/>
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <remarks/>
        public static WorkItemTemplateTypeCollection FromXml(string Xml) {
            return ((WorkItemTemplateTypeCollection)(Serializer.FromXml(Xml, typeof(WorkItemTemplateTypeCollection))));
        }
        
        /// <remarks/>
        public class Enumerator : object, System.Collections.IEnumerator {
            
            /// <remarks/>
            private System.Collections.IEnumerator _enumerator;
            
            /// <remarks/>
            public Enumerator(WorkItemTemplateTypeCollection Collection) {
                // The cast calls the CollectionBase enumerator; the collection's own GetEnumerator
                // hides it and would build another Enumerator, recursing without end.
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            /// <remarks/>
            public virtual WorkItemTemplateType Current {
                get {
                    return ((WorkItemTemplateType)(this._enumerator.Current));
                }
            }
            
            /// <remarks/>
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                this._enumerator.Reset();
            }
            
            /// <remarks/>
            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
    }
}
