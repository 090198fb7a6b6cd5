using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JalteTor.Common.Gdf.Entities {

/// <summary>
/// Filter Ausdruck.
/// </summary>
/// <remarks>
/// Im Rahmen der Nutzung eines Filter Ausdrucks (eigene Filter Spezifikation)
/// kommen Datei bzw. Cabinet spezifische Attribute zum Einsatz. Sie werden im
/// Bedarfsfall in der Zusammenstellungen der Nutzeranforderung noch mit angepasst.
/// </remarks>
[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
[Serializable()]
[System.Diagnostics.DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlInclude(typeof(ExpressionListType))]
[XmlInclude(typeof(ConjunctionListType))]
[XmlInclude(typeof(BinaryFilterExpressionType))]
[XmlInclude(typeof(DisjunctionListType))]
[XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
public class FilterExpressionType {

    public virtual string Xml
    {
        get { return JalteTor.Common.Gdf.Entities.Serializer.ToXml(this, this.GetType()); }
    }

    public static FilterExpressionType FromXml(string Xml)
    {
        return (FilterExpressionType)Serializer.FromXml(Xml, typeof(FilterExpressionType));
    }

}
}
