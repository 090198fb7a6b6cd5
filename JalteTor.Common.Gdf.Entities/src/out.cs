using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace JalteTor.Common.Gdf.Entities
{
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlInclude(typeof(FlexibleDataSetResultType))]
	[XmlInclude(typeof(DocumentDataSetResultType))]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public class DataSetResultType
	{
		#region Inner Fields
		private int __StartRow;
		private bool __StartRowSpecified;
		private int __RowsCount;
		private bool __RowsCountSpecified;
		private string __MaxResults;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		[XmlAttributeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int StartRow {
			get {
				return __StartRow;
			}
			set
			{
				__StartRow = value;
				StartRowSpecified = true;
			}
		}
		
		[XmlIgnore()]
		public bool StartRowSpecified {
			get {
				return __StartRowSpecified;
			}
			set {
				__StartRowSpecified = value;
			}
		}
		
		[XmlAttributeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int RowsCount {
			get {
				return __RowsCount;
			}
			set
			{
				__RowsCount = value;
				RowsCountSpecified = true;
			}
		}
		
		[XmlIgnore()]
		public bool RowsCountSpecified {
			get {
				return __RowsCountSpecified;
			}
			set {
				__RowsCountSpecified = value;
			}
		}
		
		[XmlAttributeAttribute(DataType="integer",Namespace="http://rep.jaltetor.net/gdf/xml/schemas/",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string MaxResults {
			get {
				return __MaxResults;
			}
			set {
				__MaxResults = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static DataSetResultType FromXml(string Xml)
		{
			return ((DataSetResultType)(Serializer.FromXml(Xml, typeof(DataSetResultType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
	}
	
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public class FlexibleDataRowType
	{
		#region Inner Fields
		private StringCollection __ColumnValues;
		private string __ID;
		private string __ParentID;
		private int __DocumentType;
		private bool __DocumentTypeSpecified;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		[XmlElement("ColumnValues",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string[] _ColumnValues {
			get {
				return StringCollection.ToArray(__ColumnValues);
			}
			set {
				__ColumnValues = StringCollection.FromArray(value);
			}
		}
		
		[XmlIgnore()]
		public StringCollection ColumnValues {
			get {
				if ((__ColumnValues == null))
				{
					__ColumnValues = new StringCollection();
				}
				return __ColumnValues;
			}
			set {
				__ColumnValues = value;
			}
		}
		
		[XmlAttributeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ID {
			get {
				return __ID;
			}
			set {
				__ID = value;
			}
		}
		
		[XmlAttributeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ParentID {
			get {
				return __ParentID;
			}
			set {
				__ParentID = value;
			}
		}
		
		[XmlAttributeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int DocumentType {
			get {
				return __DocumentType;
			}
			set
			{
				__DocumentType = value;
				DocumentTypeSpecified = true;
			}
		}
		
		[XmlIgnore()]
		public bool DocumentTypeSpecified {
			get {
				return __DocumentTypeSpecified;
			}
			set {
				__DocumentTypeSpecified = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static FlexibleDataRowType FromXml(string Xml)
		{
			return ((FlexibleDataRowType)(Serializer.FromXml(Xml, typeof(FlexibleDataRowType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
	}
	
	
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public class DocumentDataSetResultType : DataSetResultType
	{
		#region Inner Fields
		private DocumentBaseTypeCollection __Rows;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		[XmlElement("Rows",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public DocumentBaseType[] _Rows {
			get {
				return DocumentBaseTypeCollection.ToArray(__Rows);
			}
			set {
				__Rows = DocumentBaseTypeCollection.FromArray(value);
			}
		}
		
		[XmlIgnore()]
		public DocumentBaseTypeCollection Rows {
			get {
				if ((__Rows == null))
				{
					__Rows = new DocumentBaseTypeCollection();
				}
				return __Rows;
			}
			set {
				__Rows = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new DocumentDataSetResultType FromXml(string Xml)
		{
			return ((DocumentDataSetResultType)(Serializer.FromXml(Xml, typeof(DocumentDataSetResultType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
	}
	
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[XmlRoot("FlexibleDataSetType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public class FlexibleDataSetType
	{
		#region Inner Fields
		private FlexibleDataSetMetaInfoType __MetaInfo;
		private FlexibleDataSetResultType __Data;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		[XmlElement("MetaInfo",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public FlexibleDataSetMetaInfoType _MetaInfo {
			get {
				return __MetaInfo;
			}
			set {
				__MetaInfo = value;
			}
		}
		
		[XmlIgnore()]
		public FlexibleDataSetMetaInfoType MetaInfo {
			get {
				if ((__MetaInfo == null))
				{
					__MetaInfo = new FlexibleDataSetMetaInfoType();
				}
				return __MetaInfo;
			}
			set {
				__MetaInfo = value;
			}
		}
		
		[XmlElement("Data",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public FlexibleDataSetResultType _Data {
			get {
				return __Data;
			}
			set {
				__Data = value;
			}
		}
		
		[XmlIgnore()]
		public FlexibleDataSetResultType Data {
			get {
				if ((__Data == null))
				{
					__Data = new FlexibleDataSetResultType();
				}
				return __Data;
			}
			set {
				__Data = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static FlexibleDataSetType FromXml(string Xml)
		{
			return ((FlexibleDataSetType)(Serializer.FromXml(Xml, typeof(FlexibleDataSetType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
	}
	
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public class FlexibleDataSetResultType : DataSetResultType
	{
		#region Inner Fields
		private FlexibleDataRowTypeCollection __Rows;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		[XmlElement("Rows",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public FlexibleDataRowType[] _Rows {
			get {
				return FlexibleDataRowTypeCollection.ToArray(__Rows);
			}
			set {
				__Rows = FlexibleDataRowTypeCollection.FromArray(value);
			}
		}
		
		[XmlIgnore()]
		public FlexibleDataRowTypeCollection Rows {
			get {
				if ((__Rows == null))
				{
					__Rows = new FlexibleDataRowTypeCollection();
				}
				return __Rows;
			}
			set {
				__Rows = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new FlexibleDataSetResultType FromXml(string Xml)
		{
			return ((FlexibleDataSetResultType)(Serializer.FromXml(Xml, typeof(FlexibleDataSetResultType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
	}
	
	public class DataSetColumnTypeCollection : CollectionBase
	{
		/*------------------------ BEGIN INDEXER -------------------------*/
		public virtual DataSetColumnType this[int index]
		{
			get { return ((DataSetColumnType)(List[index])); }
			set { List[index] = value;}
		}
		
		public static DataSetColumnType[] ToArray(DataSetColumnTypeCollection DataSetColumnTypeCollection)
		{
			if ((DataSetColumnTypeCollection == null))
			{
				return null;
			}
			return ((DataSetColumnType[])(DataSetColumnTypeCollection.InnerList.ToArray(typeof(DataSetColumnType))));
		}
		
		public static DataSetColumnTypeCollection FromArray(DataSetColumnType[] Array)
		{
			DataSetColumnTypeCollection c = new DataSetColumnTypeCollection();
			if ((Array == null))
			{
				return c;
			}
			for (int i = 0; (i < Array.GetLength(0)); i = (i + 1))
			{
				c.Add(Array[i]);
			}
			return c;
		}
		
		public virtual int Add(DataSetColumnType DataSetColumnType)
		{
			return List.Add(DataSetColumnType);
		}
		
		public virtual void AddRange(DataSetColumnTypeCollection DataSetColumnTypeCollection)
		{
			IEnumerator enumerator = DataSetColumnTypeCollection.GetEnumerator();
			while (enumerator.MoveNext())
			{
				DataSetColumnType item = ((DataSetColumnType)(enumerator.Current));
				List.Add(item);
			}
		}
		
		public virtual bool Contains(DataSetColumnType DataSetColumnType)
		{
			return List.Contains(DataSetColumnType);
		}
		
		public virtual void Remove(DataSetColumnType DataSetColumnType)
		{
			List.Remove(DataSetColumnType);
		}
		
		public virtual void Insert(int index, DataSetColumnType DataSetColumnType)
		{
			List.Insert(index, DataSetColumnType);
		}
		
		public virtual int IndexOf(DataSetColumnType DataSetColumnType)
		{
			return List.IndexOf(DataSetColumnType);
		}
		
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/*------------------------- END INDEXER --------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static DataSetColumnTypeCollection FromXml(string Xml)
		{
			return ((DataSetColumnTypeCollection)(Serializer.FromXml(Xml, typeof(DataSetColumnTypeCollection))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
		
		public class Enumerator : IEnumerator
		{
			private IEnumerator _enumerator;
			
			public Enumerator(DataSetColumnTypeCollection Collection)
			{
				_enumerator = ((CollectionBase)(Collection)).GetEnumerator();
			}
			
			public virtual DataSetColumnType Current
			{
				get { return ((DataSetColumnType)(_enumerator.Current)); }
			}
			
			object IEnumerator.Current
			{
				get { return Current; }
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
	
	public class FlexibleDataRowTypeCollection : CollectionBase
	{
		/*------------------------ BEGIN INDEXER -------------------------*/
		public virtual FlexibleDataRowType this[int index]
		{
			get { return ((FlexibleDataRowType)(List[index])); }
			set { List[index] = value;}
		}
		
		public static FlexibleDataRowType[] ToArray(FlexibleDataRowTypeCollection FlexibleDataRowTypeCollection)
		{
			if ((FlexibleDataRowTypeCollection == null))
			{
				return null;
			}
			return ((FlexibleDataRowType[])(FlexibleDataRowTypeCollection.InnerList.ToArray(typeof(FlexibleDataRowType))));
		}
		
		public static FlexibleDataRowTypeCollection FromArray(FlexibleDataRowType[] Array)
		{
			FlexibleDataRowTypeCollection c = new FlexibleDataRowTypeCollection();
			if ((Array == null))
			{
				return c;
			}
			for (int i = 0; (i < Array.GetLength(0)); i = (i + 1))
			{
				c.Add(Array[i]);
			}
			return c;
		}
		
		public virtual int Add(FlexibleDataRowType FlexibleDataRowType)
		{
			return List.Add(FlexibleDataRowType);
		}
		
		public virtual void AddRange(FlexibleDataRowTypeCollection FlexibleDataRowTypeCollection)
		{
			IEnumerator enumerator = FlexibleDataRowTypeCollection.GetEnumerator();
			while (enumerator.MoveNext())
			{
				FlexibleDataRowType item = ((FlexibleDataRowType)(enumerator.Current));
				List.Add(item);
			}
		}
		
		public virtual bool Contains(FlexibleDataRowType FlexibleDataRowType)
		{
			return List.Contains(FlexibleDataRowType);
		}
		
		public virtual void Remove(FlexibleDataRowType FlexibleDataRowType)
		{
			List.Remove(FlexibleDataRowType);
		}
		
		public virtual void Insert(int index, FlexibleDataRowType FlexibleDataRowType)
		{
			List.Insert(index, FlexibleDataRowType);
		}
		
		public virtual int IndexOf(FlexibleDataRowType FlexibleDataRowType)
		{
			return List.IndexOf(FlexibleDataRowType);
		}
		
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/*------------------------- END INDEXER --------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static FlexibleDataRowTypeCollection FromXml(string Xml)
		{
			return ((FlexibleDataRowTypeCollection)(Serializer.FromXml(Xml, typeof(FlexibleDataRowTypeCollection))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
		
		public class Enumerator : IEnumerator
		{
			private IEnumerator _enumerator;
			
			public Enumerator(FlexibleDataRowTypeCollection Collection)
			{
				_enumerator = ((CollectionBase)(Collection)).GetEnumerator();
			}
			
			public virtual FlexibleDataRowType Current
			{
				get { return ((FlexibleDataRowType)(_enumerator.Current)); }
			}
			
			object IEnumerator.Current
			{
				get { return Current; }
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
}
namespace JalteTor.Common.Gdf.Entities
{
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[XmlRoot("ConfigSettingType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public class ConfigSettingType : ConfigDocumentType
	{
		#region Inner Fields
		private string __Key;
		private int __ValueType;
		private string __Description;
		private string __Value;
		private ListRefType __ValuesSource;
		private bool __Default;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		public ConfigSettingType()
		{
			this.Default = true;
		}
		
		public string Key {
			get {
				return __Key;
			}
			set {
				__Key = value;
			}
		}
		
		public int ValueType {
			get {
				return __ValueType;
			}
			set {
				__ValueType = value;
			}
		}
		
		public string Description {
			get {
				return __Description;
			}
			set {
				__Description = value;
			}
		}
		
		public string Value {
			get {
				return __Value;
			}
			set {
				__Value = value;
			}
		}
		
		[XmlElement("ValuesSource",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ListRefType _ValuesSource {
			get {
				return __ValuesSource;
			}
			set {
				__ValuesSource = value;
			}
		}
		
		[XmlIgnore()]
		public ListRefType ValuesSource {
			get {
				if ((__ValuesSource == null))
				{
					__ValuesSource = new ListRefType();
				}
				return __ValuesSource;
			}
			set {
				__ValuesSource = value;
			}
		}
		
		public bool Default {
			get {
				return __Default;
			}
			set {
				__Default = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new ConfigSettingType FromXml(string Xml)
		{
			return ((ConfigSettingType)(Serializer.FromXml(Xml, typeof(ConfigSettingType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
		
		
		/*-------------------- BEGIN XML SCHEMA DEFINITION LOCATION --------------------*/
		[XmlAttribute("schemaLocation",Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public virtual string schemaLocation
		{
			get
			{
				return "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";
			}
			set
			{
			}
		}
		/*--------------------- END XML SCHEMA DEFINITION LOCATION ---------------------*/
	}
}
namespace JalteTor.Common.Gdf.Entities
{
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlInclude(typeof(FileplanType))]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[XmlRoot("CategoryType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public class CategoryType : ConfigDocumentType
	{
		#region Inner Fields
		private string __Key;
		private string __ParentID;
		private string __Number;
		private string __Alias;
		private bool __UseNumber;
		private bool __UseNumberSpecified;
		private string __Icon;
		private bool __Default;
		private string __Description;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		public CategoryType()
		{
			this.Default = true;
		}
		
		public string Key {
			get {
				return __Key;
			}
			set {
				__Key = value;
			}
		}
		
		public string ParentID {
			get {
				return __ParentID;
			}
			set {
				__ParentID = value;
			}
		}
		
		public string Number {
			get {
				return __Number;
			}
			set {
				__Number = value;
			}
		}
		
		public string Alias {
			get {
				return __Alias;
			}
			set {
				__Alias = value;
			}
		}
		
		public bool UseNumber {
			get {
				return __UseNumber;
			}
			set
			{
				__UseNumber = value;
				UseNumberSpecified = true;
			}
		}
		
		[XmlIgnore()]
		public bool UseNumberSpecified {
			get {
				return __UseNumberSpecified;
			}
			set {
				__UseNumberSpecified = value;
			}
		}
		
		public string Icon {
			get {
				return __Icon;
			}
			set {
				__Icon = value;
			}
		}
		
		public bool Default {
			get {
				return __Default;
			}
			set {
				__Default = value;
			}
		}
		
		public string Description {
			get {
				return __Description;
			}
			set {
				__Description = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new CategoryType FromXml(string Xml)
		{
			return ((CategoryType)(Serializer.FromXml(Xml, typeof(CategoryType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
		
		
		/*-------------------- BEGIN XML SCHEMA DEFINITION LOCATION --------------------*/
		[XmlAttribute("schemaLocation",Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public virtual string schemaLocation
		{
			get
			{
				return "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";
			}
			set
			{
			}
		}
		/*--------------------- END XML SCHEMA DEFINITION LOCATION ---------------------*/
	}
	
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[XmlRoot("FileplanType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public class FileplanType : CategoryType
	{
		#region Inner Fields
		private string __Keyword;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		public string Keyword {
			get {
				return __Keyword;
			}
			set {
				__Keyword = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new FileplanType FromXml(string Xml)
		{
			return ((FileplanType)(Serializer.FromXml(Xml, typeof(FileplanType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
		
		
		/*-------------------- BEGIN XML SCHEMA DEFINITION LOCATION --------------------*/
		[XmlAttribute("schemaLocation",Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public override string schemaLocation
		{
			get
			{
				return "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";
			}
			set
			{
			}
		}
		/*--------------------- END XML SCHEMA DEFINITION LOCATION ---------------------*/
	}
	
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlInclude(typeof(UserType))]
	[XmlInclude(typeof(UserPositionType))]
	[XmlInclude(typeof(OrganizationUnitType))]
	[XmlInclude(typeof(UserRoleType))]
	[XmlInclude(typeof(UserGroupType))]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public class ACLDocumentType : ConfigDocumentType
	{
		#region Inner Fields
		private string __ExternalID;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		public string ExternalID {
			get {
				return __ExternalID;
			}
			set {
				__ExternalID = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new ACLDocumentType FromXml(string Xml)
		{
			return ((ACLDocumentType)(Serializer.FromXml(Xml, typeof(ACLDocumentType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
	}
	
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	public class OrganizationUnitType : ACLDocumentType
	{
		#region Inner Fields
		private string __Description;
		private string __ParentID;
		private string __FullPath;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		public string Description {
			get {
				return __Description;
			}
			set {
				__Description = value;
			}
		}
		
		public string ParentID {
			get {
				return __ParentID;
			}
			set {
				__ParentID = value;
			}
		}
		
		public string FullPath {
			get {
				return __FullPath;
			}
			set {
				__FullPath = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new OrganizationUnitType FromXml(string Xml)
		{
			return ((OrganizationUnitType)(Serializer.FromXml(Xml, typeof(OrganizationUnitType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
	}
}
namespace JalteTor.Common.Gdf.Entities
{
	[GeneratedCode("Director","0.0.57.0")]
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlTypeAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
	[XmlRoot("ListType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
	public class ListType : ConfigDocumentType
	{
		#region Inner Fields
		private string __ValueType;
		private string __Key;
		private ListValueRefType __DefaultValue;
		private ListValueTypeCollection __ListEntries;
		private bool __EntriesFixed;
		private bool __EntriesFixedSpecified;
		private string __Description;
		private string __ListEntriesNumber;
		private bool __Default;
		#endregion Inner Fields

		/*----------------------- BEGIN PROPERTIES -----------------------*/
		public ListType()
		{
			this.Default = true;
		}
		
		[XmlElementAttribute(DataType="integer",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string ValueType {
			get {
				return __ValueType;
			}
			set {
				__ValueType = value;
			}
		}
		
		public string Key {
			get {
				return __Key;
			}
			set {
				__Key = value;
			}
		}
		
		[XmlElement("DefaultValue",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ListValueRefType _DefaultValue {
			get {
				return __DefaultValue;
			}
			set {
				__DefaultValue = value;
			}
		}
		
		[XmlIgnore()]
		public ListValueRefType DefaultValue {
			get {
				if ((__DefaultValue == null))
				{
					__DefaultValue = new ListValueRefType();
				}
				return __DefaultValue;
			}
			set {
				__DefaultValue = value;
			}
		}
		
		[XmlElement("ListEntries",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public ListValueType[] _ListEntries {
			get {
				return ListValueTypeCollection.ToArray(__ListEntries);
			}
			set {
				__ListEntries = ListValueTypeCollection.FromArray(value);
			}
		}
		
		[XmlIgnore()]
		public ListValueTypeCollection ListEntries {
			get {
				if ((__ListEntries == null))
				{
					__ListEntries = new ListValueTypeCollection();
				}
				return __ListEntries;
			}
			set {
				__ListEntries = value;
			}
		}
		
		public bool EntriesFixed {
			get {
				return __EntriesFixed;
			}
			set
			{
				__EntriesFixed = value;
				EntriesFixedSpecified = true;
			}
		}
		
		[XmlIgnore()]
		public bool EntriesFixedSpecified {
			get {
				return __EntriesFixedSpecified;
			}
			set {
				__EntriesFixedSpecified = value;
			}
		}
		
		public string Description {
			get {
				return __Description;
			}
			set {
				__Description = value;
			}
		}
		
		[XmlElementAttribute(DataType="integer",Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string ListEntriesNumber {
			get {
				return __ListEntriesNumber;
			}
			set {
				__ListEntriesNumber = value;
			}
		}
		
		public bool Default {
			get {
				return __Default;
			}
			set {
				__Default = value;
			}
		}
		/*----------------------- END PROPERTIES ------------------------*/

		
		/*-------------------- BEGIN XML SERIALIZATION --------------------*/
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static new ListType FromXml(string Xml)
		{
			return ((ListType)(Serializer.FromXml(Xml, typeof(ListType))));
		}
		/*--------------------- END XML SERIALIZATION ---------------------*/
		
		
		/*-------------------- BEGIN XML SCHEMA DEFINITION LOCATION --------------------*/
		[XmlAttribute("schemaLocation",Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public virtual string schemaLocation
		{
			get
			{
				return "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd";
			}
			set
			{
			}
		}
		/*--------------------- END XML SCHEMA DEFINITION LOCATION ---------------------*/
	}
}
