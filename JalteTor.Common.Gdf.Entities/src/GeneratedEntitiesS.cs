using System;
using System.Collections;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

#region Type BinaryFilterExpressionType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Ausdruck zur Abfrage von binären Ausdrücken (binäre Objekt- und Sachmerkmale)
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public  class BinaryFilterExpressionType : JalteTor.Common.Gdf.Entities.FilterExpressionType 
	{
		
		private System.Object __Value;

		public System.Object Value
		{
			get
			{
				return this.__Value;
			}
			set
			{
				this.__Value = value;
			}
		}

		private ObjectCollection __InValues;

		[System.Xml.Serialization.XmlElement("InValues", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public System.Object[] _InValues
		{
			get 
			{
				return ObjectCollection.ToArray(__InValues);
			}
			set 
			{
				__InValues = ObjectCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ObjectCollection InValues
		{
			get 
			{
				if (this.__InValues == null)
				{
					this.__InValues = new ObjectCollection();
				}
				return this.__InValues;
			}
			set 
			{
				 this.__InValues = value;
			}
		}
		
		private System.String __PropertyName;

		[System.Xml.Serialization.XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String PropertyName
		{
			get
			{
				return this.__PropertyName;
			}
			set
			{
				this.__PropertyName = value;
			}
		}
		
		private JalteTor.Common.Gdf.Entities.FilterOperatorType __Operator;
		
		private System.Boolean __OperatorSpecified;

		[System.Xml.Serialization.XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public JalteTor.Common.Gdf.Entities.FilterOperatorType Operator
		{
			get
			{
				return this.__Operator;
			}
			set
			{
				this.__Operator = value;
				this.OperatorSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public System.Boolean OperatorSpecified
		{
			get
			{
				return this.__OperatorSpecified;
			}
			set
			{
				this.__OperatorSpecified = value;
			}
		}
		
		private System.Boolean __Negative;
		
		private System.Boolean __NegativeSpecified;

		[System.Xml.Serialization.XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.Boolean Negative
		{
			get
			{
				return this.__Negative;
			}
			set
			{
				this.__Negative = value;
				this.NegativeSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public System.Boolean NegativeSpecified
		{
			get
			{
				return this.__NegativeSpecified;
			}
			set
			{
				this.__NegativeSpecified = value;
			}
		}

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new BinaryFilterExpressionType FromXml(System.String Xml) 
		{
			return (BinaryFilterExpressionType)Serializer.FromXml(Xml, typeof(BinaryFilterExpressionType));
		}
	}
}
#endregion

#region Type ExpressionListType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Liste von FilterExpressionType
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[System.Xml.Serialization.XmlInclude(typeof(ConjunctionListType))]
	[System.Xml.Serialization.XmlInclude(typeof(DisjunctionListType))]
	public class ExpressionListType : JalteTor.Common.Gdf.Entities.FilterExpressionType 
	{
		
		private FilterExpressionTypeCollection __Elements;

		[System.Xml.Serialization.XmlElement("Elements", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public FilterExpressionType[] _Elements
		{
			get 
			{
				return FilterExpressionTypeCollection.ToArray(__Elements);
			}
			set 
			{
				__Elements = FilterExpressionTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public FilterExpressionTypeCollection Elements
		{
			get 
			{
				if (this.__Elements == null)
				{
					this.__Elements = new FilterExpressionTypeCollection();
				}
				return this.__Elements;
			}
			set 
			{
				 this.__Elements = value;
			}
		}

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new ExpressionListType FromXml(System.String Xml) 
		{
			return (ExpressionListType)Serializer.FromXml(Xml, typeof(ExpressionListType));
		}
	}
}
#endregion

#region Type DisjunctionListType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Liste von FilterExpressionType, diese werden per ODER miteinander verknüpft
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public  class DisjunctionListType : JalteTor.Common.Gdf.Entities.ExpressionListType 
	{

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new DisjunctionListType FromXml(System.String Xml) 
		{
			return (DisjunctionListType)Serializer.FromXml(Xml, typeof(DisjunctionListType));
		}
	}
}
#endregion

#region Type ConjunctionListType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Liste von FilterExpressionType, diese werden per UND miteinander verknüpft
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public  class ConjunctionListType : JalteTor.Common.Gdf.Entities.ExpressionListType 
	{

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new ConjunctionListType FromXml(System.String Xml) 
		{
			return (ConjunctionListType)Serializer.FromXml(Xml, typeof(ConjunctionListType));
		}
	}
}
#endregion

#region Type FilterExpressionTypeCollection
namespace JalteTor.Common.Gdf.Entities
{
    public class FilterExpressionTypeCollection : System.Collections.CollectionBase
    {
        public virtual FilterExpressionType this[int index]
        {
          get
          {
          		return (FilterExpressionType) List[index];
          }
          set
          {
            List[index] = value;
          }
        }
        
        public static FilterExpressionType[] ToArray(FilterExpressionTypeCollection FilterExpressionTypeCollection)
        {
            if (FilterExpressionTypeCollection == null)
            {
                return null;
            }
            return (FilterExpressionType[])FilterExpressionTypeCollection.InnerList.ToArray(typeof(FilterExpressionType));
        }
		
		public static FilterExpressionTypeCollection FromArray(FilterExpressionType[] Array)
		{
			FilterExpressionTypeCollection collection = new FilterExpressionTypeCollection();
			if (Array == null)
			{
				return collection;
			}
			for (int i = 0; i < Array.GetLength(0); i++)
			{
				collection.Add(Array[i]);
			}
			return collection;
		}

        public virtual int Add(FilterExpressionType FilterExpressionType)
        {
          return (List.Add(FilterExpressionType));
        }

        public virtual void AddRange(FilterExpressionTypeCollection FilterExpressionTypeCollection)
        {
            System.Collections.IEnumerator enumerator = FilterExpressionTypeCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
            	FilterExpressionType item = (FilterExpressionType)enumerator.Current;
            	List.Add(item);
            }
        }

        public virtual bool Contains(FilterExpressionType FilterExpressionType)
        {
          return (List.Contains(FilterExpressionType));
        }

        public virtual void Remove(FilterExpressionType FilterExpressionType)
        {
          List.Remove(FilterExpressionType);
        }

        public virtual void Insert(int index, FilterExpressionType FilterExpressionType)
        {
          List.Insert(index, FilterExpressionType);
        }

        public virtual int IndexOf(FilterExpressionType FilterExpressionType)
        {
          return (List.IndexOf(FilterExpressionType));
        }
        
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
        
        public static FilterExpressionTypeCollection FromXml(string Xml)
        {
            return (FilterExpressionTypeCollection)Serializer.FromXml(Xml, typeof(FilterExpressionTypeCollection));
        }
        
        public class Enumerator : System.Collections.IEnumerator
        {
          private System.Collections.IEnumerator _enumerator;  
          #region Constructors
          
          public Enumerator(FilterExpressionTypeCollection Collection)
          {
            this._enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
          }
          
          #endregion
          
          #region IEnumerator
          
          public virtual FilterExpressionType Current
          {
            get
            {
              return (FilterExpressionType)this._enumerator.Current;
            }
          }
          
          object System.Collections.IEnumerator.Current
          {
            get
            {
              return this.Current;
            }
          }
          
          public virtual void Reset()
          {
            this._enumerator.Reset();
          }
          
          public virtual bool MoveNext()
          {
            return this._enumerator.MoveNext();
          }

          #endregion
        }     
    }
}
#endregion

#region Type ObjectCollection
namespace JalteTor.Common.Gdf.Entities
{
    public class ObjectCollection : System.Collections.CollectionBase
    {
        public virtual System.Object this[int index]
        {
          get
          {
          		return List[index];
          }
          set
          {
            List[index] = value;
          }
        }
        
        public static System.Object[] ToArray(ObjectCollection ObjectCollection)
        {
            if (ObjectCollection == null)
            {
                return null;
            }
            return (System.Object[])ObjectCollection.InnerList.ToArray(typeof(System.Object));
        }
		
		public static ObjectCollection FromArray(System.Object[] Array)
		{
			ObjectCollection collection = new ObjectCollection();
			if (Array == null)
			{
				return collection;
			}
			for (int i = 0; i < Array.GetLength(0); i++)
			{
				collection.Add(Array[i]);
			}
			return collection;
		}

        public virtual int Add(System.Object Object)
        {
          return (List.Add(Object));
        }

        public virtual void AddRange(ObjectCollection ObjectCollection)
        {
            System.Collections.IEnumerator enumerator = ObjectCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
            	System.Object item = enumerator.Current;
            	List.Add(item);
            }
        }

        public virtual bool Contains(System.Object Object)
        {
          return (List.Contains(Object));
        }

        public virtual void Remove(System.Object Object)
        {
          List.Remove(Object);
        }

        public virtual void Insert(int index, System.Object Object)
        {
          List.Insert(index, Object);
        }

        public virtual int IndexOf(System.Object Object)
        {
          return (List.IndexOf(Object));
        }
        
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
        
        public static ObjectCollection FromXml(string Xml)
        {
            return (ObjectCollection)Serializer.FromXml(Xml, typeof(ObjectCollection));
        }
        
        public class Enumerator : System.Collections.IEnumerator
        {
          private System.Collections.IEnumerator _enumerator;  
          #region Constructors
          
          public Enumerator(ObjectCollection Collection)
          {
            this._enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
          }
          
          #endregion
          
          #region IEnumerator
          
          public virtual System.Object Current
          {
            get
            {
              return this._enumerator.Current;
            }
          }
          
          object System.Collections.IEnumerator.Current
          {
            get
            {
              return this.Current;
            }
          }
          
          public virtual void Reset()
          {
            this._enumerator.Reset();
          }
          
          public virtual bool MoveNext()
          {
            return this._enumerator.MoveNext();
          }

          #endregion
        }     
    }
}
#endregion

#region Type DocumentCollectionType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Liste von Dokumenten
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[System.Xml.Serialization.XmlRoot("DocumentCollectionType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public  class DocumentCollectionType
	{
		
		private DocumentBaseTypeCollection __Documents;

		[System.Xml.Serialization.XmlElement("Documents", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public DocumentBaseType[] _Documents
		{
			get 
			{
				return DocumentBaseTypeCollection.ToArray(__Documents);
			}
			set 
			{
				__Documents = DocumentBaseTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public DocumentBaseTypeCollection Documents
		{
			get 
			{
				if (this.__Documents == null)
				{
					this.__Documents = new DocumentBaseTypeCollection();
				}
				return this.__Documents;
			}
			set 
			{
				 this.__Documents = value;
			}
		}

		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static DocumentCollectionType FromXml(string Xml) 
		{
			return (DocumentCollectionType)Serializer.FromXml(Xml, typeof(DocumentCollectionType));
		}
		
		private const string __schemaLocation = "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";

		[System.Xml.Serialization.XmlAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public virtual string schemaLocation
		{
			get
			{
				return __schemaLocation;
			}
			set
			{
			}
		}
	}
}
#endregion

#region Type ConfigDocumentType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Dieser Typ ist die Basis für alle Konfigurationsdokumente (die alle als Liste im GDFConfig vorliegen)
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[System.Xml.Serialization.XmlInclude(typeof(ExternalUserType))]
	[System.Xml.Serialization.XmlInclude(typeof(ExternalDocumentTemplateType))]
	[System.Xml.Serialization.XmlInclude(typeof(CaseTemplateType))]
	[System.Xml.Serialization.XmlInclude(typeof(GuidanceType))]
	[System.Xml.Serialization.XmlInclude(typeof(UserRoleType))]
	[System.Xml.Serialization.XmlInclude(typeof(ACLDocumentType))]
	[System.Xml.Serialization.XmlInclude(typeof(UserPositionType))]
	[System.Xml.Serialization.XmlInclude(typeof(UserType))]
	[System.Xml.Serialization.XmlInclude(typeof(OrganizationUnitType))]
	[System.Xml.Serialization.XmlInclude(typeof(FormTemplateType))]
	[System.Xml.Serialization.XmlInclude(typeof(ListType))]
	[System.Xml.Serialization.XmlInclude(typeof(CategoryType))]
	[System.Xml.Serialization.XmlInclude(typeof(FileplanType))]
	[System.Xml.Serialization.XmlInclude(typeof(ConfigSettingType))]
	[System.Xml.Serialization.XmlInclude(typeof(UserGroupType))]
	[System.Xml.Serialization.XmlInclude(typeof(RoutingTemplateType))]
	[System.Xml.Serialization.XmlInclude(typeof(PhaseTemplateType))]
	public class ConfigDocumentType : JalteTor.Common.Gdf.Entities.DocumentBaseType 
	{
		
		private System.Boolean __Visible;
		
		private System.Boolean __VisibleSpecified;

		public System.Boolean Visible
		{
			get
			{
				return this.__Visible;
			}
			set
			{
				this.__Visible = value;
				this.VisibleSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public System.Boolean VisibleSpecified
		{
			get
			{
				return this.__VisibleSpecified;
			}
			set
			{
				this.__VisibleSpecified = value;
			}
		}

		private ACLDocumentRefType __OrganizationUnit;

		[System.Xml.Serialization.XmlElement("OrganizationUnit", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ACLDocumentRefType _OrganizationUnit
		{
			get 
			{
				return __OrganizationUnit;
			}
			set 
			{
				__OrganizationUnit = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ACLDocumentRefType OrganizationUnit
		{
			get 
			{
				if (this.__OrganizationUnit == null)
				{
					this.__OrganizationUnit = new ACLDocumentRefType();
				}
				return this.__OrganizationUnit;
			}
			set 
			{
				 this.__OrganizationUnit = value;
			}
		}
		
		private System.Boolean __Deletable;

		public System.Boolean Deletable
		{
			get
			{
				return this.__Deletable;
			}
			set
			{
				this.__Deletable = value;
			}
		}

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new ConfigDocumentType FromXml(System.String Xml) 
		{
			return (ConfigDocumentType)Serializer.FromXml(Xml, typeof(ConfigDocumentType));
		}
	}
}
#endregion

#region Type GuidanceType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Weist während der Bearbeitung einer Akte Handlungsleitung behilflich aufzutreten. Die Anzeige erfolgt "automatisch" oder in Abhängigkeit von Aktionen, die durch den Benutzer ausgelöst werden. Der Inhalt kann über HTML kodiert sein, bzw. auf ein Script verweisen oder als externe Verknüpfung gestaltet sein.
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public  class GuidanceType : JalteTor.Common.Gdf.Entities.ConfigDocumentType 
	{
		
		private CategoryRefType __GuidanceType1;

		[System.Xml.Serialization.XmlElement("GuidanceType", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public CategoryRefType _GuidanceType1
		{
			get 
			{
				return __GuidanceType1;
			}
			set 
			{
				__GuidanceType1 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public CategoryRefType GuidanceType1
		{
			get 
			{
				if (this.__GuidanceType1 == null)
				{
					this.__GuidanceType1 = new CategoryRefType();
				}
				return this.__GuidanceType1;
			}
			set 
			{
				 this.__GuidanceType1 = value;
			}
		}
		
		private System.String __DisplayCriteria;

		public System.String DisplayCriteria
		{
			get
			{
				return this.__DisplayCriteria;
			}
			set
			{
				this.__DisplayCriteria = value;
			}
		}
		
		private System.String __Icon;

		public System.String Icon
		{
			get
			{
				return this.__Icon;
			}
			set
			{
				this.__Icon = value;
			}
		}
		
		private System.Boolean __Action;

		public System.Boolean Action
		{
			get
			{
				return this.__Action;
			}
			set
			{
				this.__Action = value;
			}
		}
		
		private System.String __URL;

		public System.String URL
		{
			get
			{
				return this.__URL;
			}
			set
			{
				this.__URL = value;
			}
		}
		
		private System.String __Script;

		public System.String Script
		{
			get
			{
				return this.__Script;
			}
			set
			{
				this.__Script = value;
			}
		}
		
		private StringCollection __DocumentIdFilters;

		[System.Xml.Serialization.XmlElement("DocumentIdFilters", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public System.String[] _DocumentIdFilters
		{
			get 
			{
				return StringCollection.ToArray(__DocumentIdFilters);
			}
			set 
			{
				__DocumentIdFilters = StringCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public StringCollection DocumentIdFilters
		{
			get 
			{
				if (this.__DocumentIdFilters == null)
				{
					this.__DocumentIdFilters = new StringCollection();
				}
				return this.__DocumentIdFilters;
			}
			set 
			{
				 this.__DocumentIdFilters = value;
			}
		}
		
		private Int32Collection __DocumentTypeFilters;

		[System.Xml.Serialization.XmlElement("DocumentTypeFilters", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public System.Int32[] _DocumentTypeFilters
		{
			get 
			{
				return Int32Collection.ToArray(__DocumentTypeFilters);
			}
			set 
			{
				__DocumentTypeFilters = Int32Collection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public Int32Collection DocumentTypeFilters
		{
			get 
			{
				if (this.__DocumentTypeFilters == null)
				{
					this.__DocumentTypeFilters = new Int32Collection();
				}
				return this.__DocumentTypeFilters;
			}
			set 
			{
				 this.__DocumentTypeFilters = value;
			}
		}
		
		private System.String __Description;

		public System.String Description
		{
			get
			{
				return this.__Description;
			}
			set
			{
				this.__Description = value;
			}
		}

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new GuidanceType FromXml(System.String Xml) 
		{
			return (GuidanceType)Serializer.FromXml(Xml, typeof(GuidanceType));
		}
	}
}
#endregion

#region Type ACLType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Aggregation von Berechtigungen, die einen Benutzer bzw. eine Benutzergruppe bezogen auf ein Akte oder ein Aktenplan (Ablagestruktur) beschreiben
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[System.Xml.Serialization.XmlRoot("ACLType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public  class ACLType
	{
		
		private ACLDocumentRefType __User;

		[System.Xml.Serialization.XmlElement("User", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ACLDocumentRefType _User
		{
			get 
			{
				return __User;
			}
			set 
			{
				__User = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ACLDocumentRefType User
		{
			get 
			{
				if (this.__User == null)
				{
					this.__User = new ACLDocumentRefType();
				}
				return this.__User;
			}
			set 
			{
				 this.__User = value;
			}
		}
		
		private ACLUserType __UserType;

		public ACLUserType UserType
		{
			get
			{
				return this.__UserType;
			}
			set
			{
				this.__UserType = value;
			}
		}
		
		private System.String __AccessMask;

		[System.Xml.Serialization.XmlElement(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public System.String AccessMask
		{
			get
			{
				return this.__AccessMask;
			}
			set
			{
				this.__AccessMask = value;
			}
		}

		public virtual System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static ACLType FromXml(System.String Xml) 
		{
			return (ACLType)Serializer.FromXml(Xml, typeof(ACLType));
		}
	}
}
#endregion

#region Type ACLCollectionType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Behälter der alle definierten ACLType tragen kann
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[System.Xml.Serialization.XmlRoot("ACLCollectionType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public  class ACLCollectionType
	{
		
		private ACLTypeCollection __ACLData;

		[System.Xml.Serialization.XmlElement("ACLData", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ACLType[] _ACLData
		{
			get 
			{
				return ACLTypeCollection.ToArray(__ACLData);
			}
			set 
			{
				__ACLData = ACLTypeCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ACLTypeCollection ACLData
		{
			get 
			{
				if (this.__ACLData == null)
				{
					this.__ACLData = new ACLTypeCollection();
				}
				return this.__ACLData;
			}
			set 
			{
				 this.__ACLData = value;
			}
		}

		public virtual System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static ACLCollectionType FromXml(System.String Xml) 
		{
			return (ACLCollectionType)Serializer.FromXml(Xml, typeof(ACLCollectionType));
		}
		
		private const System.String __schemaLocation = "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";

		[System.Xml.Serialization.XmlAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public virtual System.String schemaLocation
		{
			get
			{
				return __schemaLocation;
			}
			set
			{
			}
		}
	}
}
#endregion

#region Type AddressType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Beschreibt eine Adresse
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public  class AddressType : JalteTor.Common.Gdf.Entities.ReferenceableObjectType 
	{
		
		private System.String __StreetName;

		public System.String StreetName
		{
			get
			{
				return this.__StreetName;
			}
			set
			{
				this.__StreetName = value;
			}
		}
		
		private System.String __StreetNumber;

		public System.String StreetNumber
		{
			get
			{
				return this.__StreetNumber;
			}
			set
			{
				this.__StreetNumber = value;
			}
		}
		
		private System.String __Floor;

		public System.String Floor
		{
			get
			{
				return this.__Floor;
			}
			set
			{
				this.__Floor = value;
			}
		}
		
		private System.String __PostCode;

		public System.String PostCode
		{
			get
			{
				return this.__PostCode;
			}
			set
			{
				this.__PostCode = value;
			}
		}
		
		private System.String __City;

		public System.String City
		{
			get
			{
				return this.__City;
			}
			set
			{
				this.__City = value;
			}
		}
		
		private System.String __State;

		public System.String State
		{
			get
			{
				return this.__State;
			}
			set
			{
				this.__State = value;
			}
		}
		
		private ListValueRefType __Country;

		[System.Xml.Serialization.XmlElement("Country", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ListValueRefType _Country
		{
			get 
			{
				return __Country;
			}
			set 
			{
				__Country = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ListValueRefType Country
		{
			get 
			{
				if (this.__Country == null)
				{
					this.__Country = new ListValueRefType();
				}
				return this.__Country;
			}
			set 
			{
				 this.__Country = value;
			}
		}
		
		private ListValueRefType __Format;

		[System.Xml.Serialization.XmlElement("Format", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ListValueRefType _Format
		{
			get 
			{
				return __Format;
			}
			set 
			{
				__Format = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ListValueRefType Format
		{
			get 
			{
				if (this.__Format == null)
				{
					this.__Format = new ListValueRefType();
				}
				return this.__Format;
			}
			set 
			{
				 this.__Format = value;
			}
		}

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new AddressType FromXml(System.String Xml) 
		{
			return (AddressType)Serializer.FromXml(Xml, typeof(AddressType));
		}
	}
}
#endregion

#region Type IDNameTupletType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Kombination von Name und  ID
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[System.Xml.Serialization.XmlInclude(typeof(MetaDataType))]
	[System.Xml.Serialization.XmlInclude(typeof(ClientGroupType))]
	[System.Xml.Serialization.XmlInclude(typeof(StatusType))]
	[System.Xml.Serialization.XmlInclude(typeof(ListValueType))]
	[System.Xml.Serialization.XmlInclude(typeof(LanguageType))]
	public class IDNameTupletType : JalteTor.Common.Gdf.Entities.ReferenceableObjectType 
	{
		
		private System.String __Name;

		[System.Xml.Serialization.XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Name
		{
			get
			{
				return this.__Name;
			}
			set
			{
				this.__Name = value;
			}
		}

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new IDNameTupletType FromXml(System.String Xml) 
		{
			return (IDNameTupletType)Serializer.FromXml(Xml, typeof(IDNameTupletType));
		}
	}
}
#endregion

#region Type StatusType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Beschreibung eines Status (eines Dokumentes)
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[System.Xml.Serialization.XmlRoot("StatusType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public  class StatusType : JalteTor.Common.Gdf.Entities.IDNameTupletType 
	{

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new StatusType FromXml(System.String Xml) 
		{
			return (StatusType)Serializer.FromXml(Xml, typeof(StatusType));
		}
		
		private const System.String __schemaLocation = "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";

		[System.Xml.Serialization.XmlAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public virtual System.String schemaLocation
		{
			get
			{
				return __schemaLocation;
			}
			set
			{
			}
		}
	}
}
#endregion

#region Type ClientGroupType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Zuordnung von Clients zur Organisation (z.B. bestimmter der Fileplan, sichtbare Notiztypen etc.)
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public  class ClientGroupType : JalteTor.Common.Gdf.Entities.IDNameTupletType 
	{

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new ClientGroupType FromXml(System.String Xml) 
		{
			return (ClientGroupType)Serializer.FromXml(Xml, typeof(ClientGroupType));
		}
	}
}
#endregion

#region Type AccountManagerType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Zuordnung eines Kontomanagers zu einem oder mehreren Benutzer.                     Die ID des Kontomanagers ergibt sich aus der ID des Dokumentes.
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public  class AccountManagerType
	{
		
		public AccountManagerType()
		{
			this.Default = false;
		}
		
		private System.Boolean __Default;

		/// <summary>
		/// Ist dieser Konto-manager initial zugeordnet?
		/// </summary>
		public System.Boolean Default
		{
			get
			{
				return this.__Default;
			}
			set
			{
				this.__Default = value;
			}
		}
		
		private ListRefType __Role;

		[System.Xml.Serialization.XmlElement("Role", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ListRefType _Role
		{
			get 
			{
				return __Role;
			}
			set 
			{
				__Role = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ListRefType Role
		{
			get 
			{
				if (this.__Role == null)
				{
					this.__Role = new ListRefType();
				}
				return this.__Role;
			}
			set 
			{
				 this.__Role = value;
			}
		}
		
		private UserRefType __User;

		[System.Xml.Serialization.XmlElement("User", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public UserRefType _User
		{
			get 
			{
				return __User;
			}
			set 
			{
				__User = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public UserRefType User
		{
			get 
			{
				if (this.__User == null)
				{
					this.__User = new UserRefType();
				}
				return this.__User;
			}
			set 
			{
				 this.__User = value;
			}
		}

		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static AccountManagerType FromXml(string Xml) 
		{
			return (AccountManagerType)Serializer.FromXml(Xml, typeof(AccountManagerType));
		}
	}
}
#endregion

#region Type LanguageType
namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Definiert eine im System vorhandene Sprache
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("Director", "0.0.57.0")]
	[System.Xml.Serialization.XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public  class LanguageType : JalteTor.Common.Gdf.Entities.IDNameTupletType 
	{
		
		private System.String __CultureName;

		public System.String CultureName
		{
			get
			{
				return this.__CultureName;
			}
			set
			{
				this.__CultureName = value;
			}
		}

		public override System.String Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new LanguageType FromXml(System.String Xml) 
		{
			return (LanguageType)Serializer.FromXml(Xml, typeof(LanguageType));
		}
	}
}
#endregion
