namespace JalteTor.Common.Gdf.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCode("Director", "0.0.57.0")]
    [Serializable()]
    [XmlType(Namespace="http://rep.jaltetor.net/gdf/xml/schemas/")]
    public class Chunk
    {
        private long __ChunksStackId;

        private bool __ChunksStackIdSpecified;

        private int __ChunkNumber;

        private bool __ChunkNumberSpecified;

        private int __ChunksCount;

        private bool __ChunksCountSpecified;

        private int __ChunkSize;

        private bool __ChunkSizeSpecified;

        private byte[] __Data;

        private long __CRC;

        private bool __CRCSpecified;

        public long ChunksStackId
        {
            get
            {
                return __ChunksStackId;
            }
            set
            {
                __ChunksStackId = value;
                ChunksStackIdSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool ChunksStackIdSpecified
        {
            get
            {
                return __ChunksStackIdSpecified;
            }
            set
            {
                __ChunksStackIdSpecified = value;
            }
        }

        public int ChunkNumber
        {
            get
            {
                return __ChunkNumber;
            }
            set
            {
                __ChunkNumber = value;
                ChunkNumberSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool ChunkNumberSpecified
        {
            get
            {
                return __ChunkNumberSpecified;
            }
            set
            {
                __ChunkNumberSpecified = value;
            }
        }

        public int ChunksCount
        {
            get
            {
                return __ChunksCount;
            }
            set
            {
                __ChunksCount = value;
                ChunksCountSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool ChunksCountSpecified
        {
            get
            {
                return __ChunksCountSpecified;
            }
            set
            {
                __ChunksCountSpecified = value;
            }
        }

        public int ChunkSize
        {
            get
            {
                return __ChunkSize;
            }
            set
            {
                __ChunkSize = value;
                ChunkSizeSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool ChunkSizeSpecified
        {
            get
            {
                return __ChunkSizeSpecified;
            }
            set
            {
                __ChunkSizeSpecified = value;
            }
        }

        [XmlElement("Data", DataType="base64Binary", Form=XmlSchemaForm.Qualified)]
        public byte[] _Data
        {
            get
            {
                return __Data;
            }
            set
            {
                __Data = value;
            }
        }

        [XmlIgnore()]
        public System.Byte[] Data
        {
            get
            {
                return __Data;
            }
            set
            {
                __Data = value;
            }
        }

        public long CRC
        {
            get
            {
                return __CRC;
            }
            set
            {
                __CRC = value;
                CRCSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool CRCSpecified
        {
            get
            {
                return __CRCSpecified;
            }
            set
            {
                __CRCSpecified = value;
            }
        }

        public virtual string Xml
        {
            get
            {
                return Serializer.ToXml(this, GetType());
            }
        }

        public static Chunk FromXml(string Xml)
        {
            return (Chunk)(Serializer.FromXml(Xml, typeof(Chunk)));
        }
    }
}
