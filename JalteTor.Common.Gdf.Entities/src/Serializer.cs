using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace JalteTor.Common.Gdf.Entities
{
	/// <summary>
	/// Helper Klasse zur Erleichterung der Serialisierung bzw. Deserialisierung
	/// von Entities.
	/// Generischer Serializer. Verwendet attributbasiertes XML Mapping. Sinnvoll
	/// nur für einfache Klassenstrukturen, komplexere Strukturen, Zyklische
	/// Strukturen werden nicht unterstützt. Daher besser über den speziellen
	/// Entities Serializer gehen, der diese Limitierung nicht hat.
	/// </summary>
    public class Serializer
    {

        /// <summary>
        /// Wohin zeigt unsere TargetNamespace Property?
        /// </summary>
        /// <value>Ein String, der den Namespace als einer URL beschreibt.</value>
        /// <remarks>Siehe hierzu auch <see cref="TargetNamespace"/>.</remarks>
        public static string TargetNamespace
        {
            get
            {
                return "http://rep.jaltetor.net/gdf/xml/schemas/";
            }
        }

        /// <summary>
        /// Erzeugt eine Liste von XML Namespaces für den Serializer
        /// </summary>
        public static XmlSerializerNamespaces GetNamespaces()
        {
            XmlSerializerNamespaces XmlNamespaces = new XmlSerializerNamespaces();
            XmlNamespaces.Add("gdf", "http://rep.jaltetor.net/gdf/xml/schemas/");
            XmlNamespaces.Add("xs", "http://www.w3.org/2001/XMLSchema");
            XmlNamespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            return XmlNamespaces;
        }

        /// <summary>
        /// Serialisiert ein Objekt in XML. Ergebnis ist ein XML-Fragment.
        /// </summary>
        /// <param name="Obj">Das Objekt, das serialisiert werden soll.
        /// </param>
        /// <param name="ObjType">Der Typ des Objekts.</param>
        /// <returns>Die XML Repräsentation des Objekts</returns>
        /// <remarks>Der XmlSerializer serialisiert alle Properties mit einem
        /// Wert ungleich null, alle anderen werden unterdrückt.
        /// Arrays und Collections erhalten die Attribute IsNullable=false,
        /// darüber hinaus der von der Collection angebotene separate Datentyp
        /// für Array-Getter.
        /// <para>
        /// IEnumerables und Collections 'überladen' den Wert null automatisch,
        /// da im Falle eines leeren Arrays oder einer leeren Collection auch
        /// kein XML-Element erzeugt wird. Der XmlSerializer interpretiert beim
        /// anschliessenden Deserialisieren daher alle fehlenden
        /// Collection-Elemente als null - und nicht wie erforderlich
        /// als leer.
        /// </para>
        /// </remarks>
        public static string ToXml(object Obj, Type ObjType)
        {
            // Create an XmlSerializer used for writing the XML.
            XmlSerializer serializer = new XmlSerializer(ObjType, Serializer.TargetNamespace);

            // Serialize the object, and close the TextWriter. This allows us
            // to retrieve the entire XML.
            MemoryStream ms = new MemoryStream();
            XmlTextWriter xmlTextWriter = new XmlTextWriter(ms, Encoding.UTF8);

            // pretty-printing?
            if (PrettyPrint == true)
            {
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlTextWriter.Indentation = 1;
                xmlTextWriter.IndentChar = Convert.ToChar(9);
            }

            xmlTextWriter.Namespaces = true;
            serializer.Serialize(xmlTextWriter, Obj, GetNamespaces());

            xmlTextWriter.Close();
            ms.Close();

            string writerXML = Encoding.UTF8.GetString(ms.GetBuffer());

            // Remove the leading byte order mark and the unused
            // trailing bytes of the stream buffer
            writerXML = writerXML.Substring(writerXML.IndexOf(Convert.ToChar(0x3C)));
            writerXML = writerXML.Substring(0, writerXML.LastIndexOf(Convert.ToChar(0x3E)) + 1);
            return writerXML;
        }


        /// <summary>
        /// Deserialisiert ein Objekt aus XML.
        /// </summary>
        /// <param name="Xml">Das XML-Fragment, aus dem das Objekt deserialisiert
        /// werden soll.</param>
        /// <param name="ObjType">Der Typ des Objekts, das erzeugt werden soll.
        /// Da von der berufenen Stelle nicht bekannt ist, welche (Sub)Typen
        /// in XML verfügbar sind, die dem erwarteten Typ entsprechen, wird der
        /// Aufrufer gezwungen, den erwarteten Typ explizit anzugeben.</param>
        /// <returns>Das rekonstruierte Objekt.</returns>
        public static object FromXml(string Xml, Type ObjType)
        {
            XmlSerializer serializer = new XmlSerializer(ObjType, Serializer.TargetNamespace);
            StringReader reader = new StringReader(Xml);
            XmlTextReader xmlTextReader = new XmlTextReader(reader);
            xmlTextReader.XmlResolver = null;

            object Result = serializer.Deserialize(xmlTextReader);

            xmlTextReader.Close();
            reader.Close();

            return Result;
        }

        private static bool __PrettyPrint = false;

        public static bool PrettyPrint
		{
			get { return Serializer.__PrettyPrint;}
			set { Serializer.__PrettyPrint = value;}
		}
    }
}
