/*
 * A typed list of ACLDocumentRefType built on CollectionBase: items live in its untyped inner list
 * and each typed member casts them on the way out. Static ToArray and FromArray convert to and
 * from plain arrays, so a null collection gives a null array but a null array gives an empty
 * collection. Xml and FromXml hand the whole collection to Serializer, and the nested Enumerator
 * wraps the base enumerator.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace JalteTor.Common.Gdf.Entities
{
#region Group: ACLDocumentRefTypeCollection
	
	public class ACLDocumentRefTypeCollection : CollectionBase
	{
		
		public virtual ACLDocumentRefType this[int index]
		{
			get
			{
				// Items added through the untyped IList interface are not checked here, so a
				// foreign item fails this cast with InvalidCastException.
				return (ACLDocumentRefType)(List[index]);
			}
			set
			{
				List[index] = value;
			}
		}
		
		public static ACLDocumentRefType[] ToArray(ACLDocumentRefTypeCollection ACLDocumentRefTypeCollection)
		{
			if ((ACLDocumentRefTypeCollection == null))
			{
				return null;
			}
			else
			{
                // An empty collection yields a zero-length array, not null.
                return (ACLDocumentRefType[])ACLDocumentRefTypeCollection.InnerList.ToArray(typeof(ACLDocumentRefType));
			}
		}
		
		public static ACLDocumentRefTypeCollection FromArray(ACLDocumentRefType[] Array)
		{
			ACLDocumentRefTypeCollection Coll = new ACLDocumentRefTypeCollection();
			if ((Array == null))
			{
				return Coll;
			}
			else
			{
                // Copies in array order, so FromArray(ToArray(c)) keeps c's order.
                for (int Cursor = 0; (Cursor < Array.GetLength(0)); Cursor = (Cursor + 1))
				{
					Coll.Add(Array[Cursor]);
				}
				return Coll;
			}
		}
		
		public virtual int Add(ACLDocumentRefType ACLDocumentRefType)
		{
			return List.Add(ACLDocumentRefType);
		}
		
        public virtual void AddRange(ACLDocumentRefTypeCollection ACLDocumentRefTypeCollection)
		{
			// Passing this same collection throws InvalidOperationException, because each add
			// changes the list being enumerated.
			System.Collections.IEnumerator enumerator = ACLDocumentRefTypeCollection.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ACLDocumentRefType ACLDocumentRefType = ((ACLDocumentRefType)(enumerator.Current));
				List.Add(ACLDocumentRefType);
			}
		}
		
		public virtual bool Contains(ACLDocumentRefType ACLDocumentRefType)
		{
			return List.Contains(ACLDocumentRefType);
		}
		
		public virtual void Remove(ACLDocumentRefType ACLDocumentRefType)
		{
			List.Remove(ACLDocumentRefType);
		}
		
		public virtual void Insert(int index, ACLDocumentRefType ACLDocumentRefType)
		{
			List.Insert(index, ACLDocumentRefType);
		}
		
		public virtual int IndexOf(ACLDocumentRefType ACLDocumentRefType)
		{
			return List.IndexOf(ACLDocumentRefType);
		}
		
		/// <summary>
		/// Hides the base GetEnumerator, so foreach over this type gets the typed Current.
		/// </summary>
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static ACLDocumentRefTypeCollection FromXml(string Xml)
		{
			return (ACLDocumentRefTypeCollection)Serializer.FromXml(Xml, typeof(ACLDocumentRefTypeCollection));
		}
		
		public class Enumerator : System.Collections.IEnumerator
		{
			
			private System.Collections.IEnumerator _enumerator;
			
			public Enumerator(ACLDocumentRefTypeCollection Collection)
			{
				// The cast reaches the base enumerator; calling this class's GetEnumerator here
				// would build Enumerators without end.
				_enumerator = ((CollectionBase)Collection).GetEnumerator();
			}
			
			public virtual ACLDocumentRefType Current
			{
				get
				{
					return (ACLDocumentRefType)(_enumerator.Current);
				}
			}
			
			object System.Collections.IEnumerator.Current
			{
				get
				{
					// Routes through the typed getter, so both views apply the same cast.
					return this.Current;
				}
			}
			
			public virtual void Reset()
			{
				_enumerator.Reset();
			}
			
            public virtual bool MoveNext()
			{
                return _enumerator.MoveNext();
			}
		}
	}
#endregion
}
