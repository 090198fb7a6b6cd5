/*
 * Holds RecipientType items in a CollectionBase-backed list and converts to and from arrays, the
 * form the XML serializer reads and writes for recipient lists. Typed Add, Insert, Remove and the
 * lookups all delegate to the base List view.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Collections;

namespace JalteTor.Common.Gdf.Entities {
	public class RecipientTypeCollection : CollectionBase {
    public virtual RecipientType this[int index] {
      get 
      {
        return ((RecipientType)(List[index]));
      }
      set 
      {
        List[index] = value;
      }
    }

    /// <summary>
    /// Returns null only for a null collection; otherwise it returns a new array copy of the
    /// current items, so two recipients give a two-element array.
    /// </summary>
    public static RecipientType[] ToArray(RecipientTypeCollection RecipientTypeCollection) {
      if ((RecipientTypeCollection == null)) {
        return null;
      }
	  else {
			return ((RecipientType[])(RecipientTypeCollection.InnerList.ToArray(typeof(RecipientType))));
      }
    }

    public static RecipientTypeCollection FromArray(RecipientType[] Array) {
      RecipientTypeCollection collection = new RecipientTypeCollection();
      // A null array becomes an empty collection, so callers get a usable list instead of null.
      if ((Array == null)) {
        return collection;
      }
	  else {
			for (System.Int32 i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
			  // Each element goes through Add, so a null slot in the array throws
			  // ArgumentNullException.
			  collection.Add(Array[i]);
			}
      }
	  return collection;
    }

    public virtual int Add(RecipientType RecipientType) {
      return List.Add(RecipientType);
    }

	public virtual void AddRange(RecipientTypeCollection RecipientTypeCollection) {
		// The typed enumerator is used through IEnumerator, and each item is cast again before it
		// is appended.
		IEnumerator e = RecipientTypeCollection.GetEnumerator();
		while (e.MoveNext ()) {
			RecipientType item = (RecipientType) e.Current;
			List.Add(item);
		}
	}

    public virtual bool Contains(RecipientType RecipientType) {
      return List.Contains(RecipientType);
    }

    public virtual void Remove(RecipientType RecipientType) {
      List.Remove(RecipientType);
    }

    public virtual void Insert(int index, RecipientType RecipientType) {
      List.Insert(index, RecipientType);
    }

    public virtual int IndexOf(RecipientType RecipientType) {
      return List.IndexOf(RecipientType);
    }

    public virtual RecipientTypeCollection.Enumerator GetEnumerator() {
      return new RecipientTypeCollection.Enumerator(this);
    }

    public class Enumerator : System.Collections.IEnumerator {
      private System.Collections.IEnumerator _enumerator;

      public Enumerator(RecipientTypeCollection Collection) {
        // Casting to CollectionBase selects the base enumerator rather than this class's
        // GetEnumerator, which avoids endless recursion.
        _enumerator = ((CollectionBase)Collection).GetEnumerator();
      }

      public virtual RecipientType Current {
        get {
          return ((RecipientType)(_enumerator.Current));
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
        return Serializer.ToXml(this, this.GetType());
      }
    }

    public static RecipientTypeCollection FromXml(string Xml) {
      // The result of Serializer.FromXml is cast to this type, so a result of any other type
      // throws InvalidCastException.
      return ((RecipientTypeCollection)(Serializer.FromXml(Xml, typeof(RecipientTypeCollection))));
    }
  }
}
