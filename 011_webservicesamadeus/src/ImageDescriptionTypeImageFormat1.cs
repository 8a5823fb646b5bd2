using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class ImageDescriptionTypeImageFormat1 : ImageItemType1
    {
        [XmlAttribute]
        public string ContentID;

        [XmlAttribute]
        public string Title;

        [XmlAttribute]
        public string Author;

        [XmlAttribute]
        public string CopyrightNotice;

        [XmlAttribute]
        public string CopyrightOwner;

        [XmlAttribute]
        public string CopyrightStart;

        [XmlAttribute]
        public string CopyrightEnd;

        [XmlAttribute]
        public string EffectiveStart;

        [XmlAttribute]
        public string EffectiveEnd;

        [XmlAttribute]
        public string ApplicableStart;

        [XmlAttribute]
        public string ApplicableEnd;

        [XmlAttribute]
        public string RecordID;

        [XmlAttribute]
        public string SourceID;

        [XmlAttribute(DataType = "language")]
        public string Language;

        [XmlAttribute]
        public string Format;

        [XmlAttribute]
        public string FileName;

        [XmlAttribute]
        public long FileSize;

        [XmlIgnore]
        public bool FileSizeSpecified;

        [XmlAttribute]
        public string DimensionCategory;

        [XmlAttribute]
        public bool IsOriginalIndicator;

        [XmlIgnore]
        public bool IsOriginalIndicatorSpecified;
    }
}
