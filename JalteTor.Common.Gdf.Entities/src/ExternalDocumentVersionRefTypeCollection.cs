/*
 * Typed list of ExternalDocumentVersionRefType built on CollectionBase, with static converters
 * between the collection and plain arrays for XML serialization. Every member works through
 * CollectionBase's List view or InnerList, and the nested Enumerator wraps the base enumerator so
 * items come back already cast.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Collections;

namespace JalteTor.Common.Gdf.Entities {
	public class ExternalDocumentVersionRefTypeCollection : CollectionBase {
    public virtual ExternalDocumentVersionRefType this[int index] {
      get 
      {
        // The cast throws InvalidCastException if an object of another type got into the list
        // through the untyped IList interface.
        return ((ExternalDocumentVersionRefType)(List[index]));
      }
      set 
      {
        List[index] = value;
      }
    }

    public static ExternalDocumentVersionRefType[] ToArray(ExternalDocumentVersionRefTypeCollection ExternalDocumentVersionRefTypeCollection) {
      // A null collection maps to a null array, while an empty collection yields a zero-length
      // array.
      if ((ExternalDocumentVersionRefTypeCollection == null)) {
        return null;
      }
	  else {
			// InnerList.ToArray copies the items into a new typed array, so changing the array
			// leaves the collection unchanged.
			return ((ExternalDocumentVersionRefType[])(ExternalDocumentVersionRefTypeCollection.InnerList.ToArray(typeof(ExternalDocumentVersionRefType))));
      }
    }

    public static ExternalDocumentVersionRefTypeCollection FromArray(ExternalDocumentVersionRefType[] Array) {
      ExternalDocumentVersionRefTypeCollection collection = new ExternalDocumentVersionRefTypeCollection();
      // A null array gives an empty collection rather than null, so null passed through FromArray
      // and then ToArray comes back as a zero-length array.
      if ((Array == null)) {
        return collection;
      }
	  else {
			for (System.Int32 i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
			  collection.Add(Array[i]);
			}
      }
	  return collection;
    }

    public virtual int Add(ExternalDocumentVersionRefType ExternalDocumentVersionRefType) {
      // Going through List runs CollectionBase's validation, which rejects a null item with
      // ArgumentNullException.
      return List.Add(ExternalDocumentVersionRefType);
    }

	public virtual void AddRange(ExternalDocumentVersionRefTypeCollection ExternalDocumentVersionRefTypeCollection) {
		// Items are appended one at a time in enumeration order, and duplicates are kept.
		IEnumerator e = ExternalDocumentVersionRefTypeCollection.GetEnumerator();
		while (e.MoveNext ()) {
			ExternalDocumentVersionRefType item = (ExternalDocumentVersionRefType) e.Current;
			List.Add(item);
		}
	}

    public virtual bool Contains(ExternalDocumentVersionRefType ExternalDocumentVersionRefType) {
      return List.Contains(ExternalDocumentVersionRefType);
    }

    public virtual void Remove(ExternalDocumentVersionRefType ExternalDocumentVersionRefType) {
      List.Remove(ExternalDocumentVersionRefType);
    }

    public virtual void Insert(int index, ExternalDocumentVersionRefType ExternalDocumentVersionRefType) {
      List.Insert(index, ExternalDocumentVersionRefType);
    }

    public virtual int IndexOf(ExternalDocumentVersionRefType ExternalDocumentVersionRefType) {
      return List.IndexOf(ExternalDocumentVersionRefType);
    }

    public virtual ExternalDocumentVersionRefTypeCollection.Enumerator GetEnumerator() {
      return new ExternalDocumentVersionRefTypeCollection.Enumerator(this);
    }

    public class Enumerator : System.Collections.IEnumerator {
      private System.Collections.IEnumerator _enumerator;

      public Enumerator(ExternalDocumentVersionRefTypeCollection Collection) {
        // The cast to CollectionBase reaches the base enumerator; calling this class's typed
        // GetEnumerator here would build another Enumerator and recurse without end.
        _enumerator = ((CollectionBase)Collection).GetEnumerator();
      }

      public virtual ExternalDocumentVersionRefType Current {
        get {
          return ((ExternalDocumentVersionRefType)(_enumerator.Current));
        }
      }

      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public virtual void Reset() {
        _enumerator.Reset();
      }

      public virtual bool MoveNext() {
        return _enumerator.MoveNext();
      }
    }

	public virtual string Xml {
      get 
      {
        // Serializes the collection by its runtime type, so a subclass is written as itself.
        return Serializer.ToXml(this, this.GetType());
      }
    }

    public static ExternalDocumentVersionRefTypeCollection FromXml(string Xml) {
      return ((ExternalDocumentVersionRefTypeCollection)(Serializer.FromXml(Xml, typeof(ExternalDocumentVersionRefTypeCollection))));
    }
  }
}
