using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JalteTor.Common.Gdf.Entities {

/// <summary>
/// Dokument Auswahl Spezifikation.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
[Serializable()]
[System.Diagnostics.DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
[XmlRoot("DocumentFilterType", Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", IsNullable=false)]
public class DocumentFilterType : DocumentBaseType {

    private System.Int32 __StartRow;
    
    private bool __StartRowSpecified;
    
    private System.Int32 __RowsCount;
    
    private bool __RowsCountSpecified;
    
    private System.Int32 __DocumentType;
    
    private StringCollection __FilterDocumentID;
    
    private StringCollection __FilterParentID;
    
    private DeleteStatusType __DeleteStatus;
    
    private string __SortColumn;
    
    private bool __SortDescending;
    
    private FilterExpressionType __CustomFilter;
    
    private string __FullTextSearch;
    
    private StringCollection __LoadColumns;
    
    private bool __LoadDefaultColumns;
    
    private bool __LoadDefaultColumnsSpecified;
    
    private bool __LoadBinaryData;
    
    private Int32Collection __ExcludedDocumentTypes;
    
    private System.Int32 __DataLoadingOptions;
    
    private bool __DataLoadingOptionsSpecified;

    public DocumentFilterType() {
        this.DocumentType = 0;
			DeleteStatus = DeleteStatusType.NotDeleted;
			SortDescending = false;
			LoadBinaryData = false;
    }

    public System.Int32 StartRow {
        get { return __StartRow; }
        set {
            __StartRow = value;
            StartRowSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool StartRowSpecified
    {
        get { return __StartRowSpecified; }
        set { __StartRowSpecified = value; }
    }

    public System.Int32 RowsCount {
        get { return __RowsCount; }
        set {
            __RowsCount = value;
            RowsCountSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool RowsCountSpecified
    {
        get { return __RowsCountSpecified; }
        set { __RowsCountSpecified = value; }
    }

    public System.Int32 DocumentType {
        get { return __DocumentType; }
        set { __DocumentType = value; }
    }

    [XmlElement("FilterDocumentID", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string[] _FilterDocumentID {
        get {
            return StringCollection.ToArray(__FilterDocumentID);
        }
        set {
            __FilterDocumentID = StringCollection.FromArray(value);
        }
    }

    [XmlIgnore()]
    public StringCollection FilterDocumentID {
        get {
            // create and returnd default value if propert is null
            if (__FilterDocumentID == null)
            {
                __FilterDocumentID = new StringCollection();     
            }
            return __FilterDocumentID; 
        }
        set { __FilterDocumentID = value; }
    }

    [XmlElement("FilterParentID", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string[] _FilterParentID {
        get {
            return StringCollection.ToArray(__FilterParentID);
        }
        set {
            __FilterParentID = StringCollection.FromArray(value);
        }
    }

    [XmlIgnore()]
    public StringCollection FilterParentID {
        get {
            // create and returnd default value if propert is null
            if (__FilterParentID == null)
            {
                __FilterParentID = new StringCollection();     
            }
            return __FilterParentID; 
        }
        set { __FilterParentID = value; }
    }

    public DeleteStatusType DeleteStatus {
        get { return __DeleteStatus; }
        set { __DeleteStatus = value; }
    }

    public string SortColumn {
        get { return __SortColumn; }
        set { __SortColumn = value; }
    }

    public bool SortDescending {
        get { return __SortDescending; }
        set { __SortDescending = value; }
    }

    [XmlElement("CustomFilter", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public FilterExpressionType _CustomFilter {
        get { return __CustomFilter; }
        set { __CustomFilter = value; }
    }

    [XmlIgnore()]
    public FilterExpressionType CustomFilter {
        get {
            // create and returnd default value if propert is null
            if (__CustomFilter == null)
            {
                __CustomFilter = new FilterExpressionType();     
            }
            return __CustomFilter; 
        }
        set { __CustomFilter = value; }
    }

    public string FullTextSearch {
        get { return __FullTextSearch; }
        set { __FullTextSearch = value; }
    }

    [XmlElement("LoadColumns", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string[] _LoadColumns {
        get {
            return StringCollection.ToArray(__LoadColumns);
        }
        set {
            __LoadColumns = StringCollection.FromArray(value);
        }
    }

    [XmlIgnore()]
    public StringCollection LoadColumns {
        get {
            // create and returnd default value if propert is null
            if (__LoadColumns == null)
            {
                __LoadColumns = new StringCollection();     
            }
            return __LoadColumns; 
        }
        set { __LoadColumns = value; }
    }

    public bool LoadDefaultColumns {
        get { return __LoadDefaultColumns; }
        set {
            __LoadDefaultColumns = value;
            LoadDefaultColumnsSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool LoadDefaultColumnsSpecified
    {
        get { return __LoadDefaultColumnsSpecified; }
        set { __LoadDefaultColumnsSpecified = value; }
    }

    public bool LoadBinaryData {
        get { return __LoadBinaryData; }
        set { __LoadBinaryData = value; }
    }

    [XmlElement("ExcludedDocumentTypes", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public int[] _ExcludedDocumentTypes {
        get {
            return Int32Collection.ToArray(__ExcludedDocumentTypes);
        }
        set {
            __ExcludedDocumentTypes = Int32Collection.FromArray(value);
        }
    }

    [XmlIgnore()]
    public Int32Collection ExcludedDocumentTypes {
        get {
            // create and returnd default value if propert is null
            if (__ExcludedDocumentTypes == null)
            {
                __ExcludedDocumentTypes = new Int32Collection();     
            }
            return __ExcludedDocumentTypes; 
        }
        set { __ExcludedDocumentTypes = value; }
    }

    [XmlAttribute(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.Int32 DataLoadingOptions {
        get { return __DataLoadingOptions; }
        set {
            __DataLoadingOptions = value;
            DataLoadingOptionsSpecified = true;
        }
    }

    [XmlIgnore()]
    public bool DataLoadingOptionsSpecified
    {
        get { return __DataLoadingOptionsSpecified; }
        set { __DataLoadingOptionsSpecified = value; }
    }
        
    public override string Xml
    {
        get { return JalteTor.Common.Gdf.Entities.Serializer.ToXml(this, this.GetType()); }
    }
    
    public static new DocumentFilterType FromXml(string Xml)
    {
        return (DocumentFilterType)Serializer.FromXml(Xml, typeof(DocumentFilterType));
    }

    [XmlAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
    public virtual string schemaLocation {
        get { return "http://rep.jaltetor.net/gdf/xml/schemas/ http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/lf23mwbsgqe0jk45wdw1smbf/GDF_Alles.xsd"; }
        set { }
    }

}
}
