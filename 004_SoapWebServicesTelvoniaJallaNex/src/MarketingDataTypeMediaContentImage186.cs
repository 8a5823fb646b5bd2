using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [Serializable]
    public class MarketingDataTypeMediaContentImage186
    {
        public MarketingDataTypeMediaContentImageHeight93 Height;
        public MarketingDataTypeMediaContentImageWidth93 Width;
        public string ImageData;
        [XmlArrayItem("Text", IsNullable = false)]
        public string[] ImageText;
        [XmlAttribute]
        public string ImageID;
        [XmlAttribute]
        public string Caption;
        [XmlAttribute]
        public string Symbology;
        [XmlAttribute]
        public string Encoding;
        [XmlAttribute]
        public string Format;
    }
}
