/*
 * Holds the WorkItemType entries of a GeneralStepType, whose _WorkItems property calls ToArray and
 * FromArray so the XML serializer sees a plain array while code works with this typed list. Every
 * write goes through the CollectionBase List, whose validation rejects null items. A null
 * collection converts to a null array, while a null array converts to an empty collection.
 */
namespace JalteTor.Common.Gdf.Entities {
    using System;
    
    
    /// <remarks/>
    public class WorkItemTypeCollection : System.Collections.CollectionBase {
        
        /// <remarks/>
        public virtual WorkItemType this[int index] {
            get {
                // The cast relies on only WorkItemType values having been stored through this
                // class's members.
                return ((WorkItemType)(List[index]));
            }
            set {
                List[index] = value;
            }
        }

        /// <remarks/>
        public static WorkItemType[] ToArray(WorkItemTypeCollection WorkItemTypeCollection) {
            if ((WorkItemTypeCollection == null)) {
                return null;
            }
            // Returns a new array, so changing it does not change the collection; zero items give
            // a zero-length array.
            return ((WorkItemType[])(WorkItemTypeCollection.InnerList.ToArray(typeof(WorkItemType))));
        }
        
        /// <remarks/>
        public static WorkItemTypeCollection FromArray(WorkItemType[] Array) {
            WorkItemTypeCollection Collection = new WorkItemTypeCollection();
            if ((Array == null)) {
                // Returning an empty collection here lets GeneralStepType keep a usable list even
                // when the XML had no WorkItems.
                return Collection;
            }
            for (int I = 0; (I < Array.GetLength(0)); I = (I + 1)) {
                // A null element makes the base validation throw, leaving the items added so far
                // in a collection that is never returned.
                Collection.Add(Array[I]);
            }
            return Collection;
        }
        
        /// <remarks/>
        public virtual int Add(WorkItemType WorkItemType) {
            // The result is the index of the new item, equal to Count before the call.
            return List.Add(WorkItemType);
        }
        
        /// <remarks/>
        public virtual void AddRange(WorkItemTypeCollection WorkItemTypeCollection) {
            // Adding a collection to itself fails with InvalidOperationException, because the list
            // changes under its own enumerator.
            System.Collections.IEnumerator e = WorkItemTypeCollection.GetEnumerator();
            while (e.MoveNext()) {
                WorkItemType value = ((WorkItemType)(e.Current));
                List.Add(value);
            }
        }
        
        /// <remarks/>
        public virtual bool Contains(WorkItemType WorkItemType) {
            return List.Contains(WorkItemType);
        }
        
        /// <remarks/>
        public virtual void Remove(WorkItemType WorkItemType) {
            // Throws ArgumentException if no item equal to the argument is present.
            List.Remove(WorkItemType);
        }
        
        /// <remarks/>
        public virtual void Insert(int index, WorkItemType WorkItemType) {
            List.Insert(index, WorkItemType);
        }
        
        /// <remarks/>
        public virtual int IndexOf(WorkItemType WorkItemType) {
            return List.IndexOf(WorkItemType);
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
        public static WorkItemTypeCollection FromXml(string Xml) {
            return ((WorkItemTypeCollection)(Serializer.FromXml(Xml, typeof(WorkItemTypeCollection))));
        }
        
        /// <remarks/>
        public class Enumerator : object, System.Collections.IEnumerator {
            
            /// <remarks/>
            private System.Collections.IEnumerator _enumerator;
            
            /// <remarks/>
            public Enumerator(WorkItemTypeCollection Collection) {
                // Calling through CollectionBase reaches the base list enumerator instead of this
                // class's hiding GetEnumerator, which would recurse.
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            /// <remarks/>
            public virtual WorkItemType Current {
                get {
                    // Reading before the first MoveNext, or after it returns false, throws
                    // InvalidOperationException from the wrapped enumerator.
                    return ((WorkItemType)(this._enumerator.Current));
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
