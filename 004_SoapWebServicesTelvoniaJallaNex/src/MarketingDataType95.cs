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
    [XmlType(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("MarketingDataType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class MarketingDataType95
    {
        public MarketingDataTypeMediaContent285 MediaContent;
        [XmlArrayItem("Text", typeof(string), IsNullable = false)]
        public string[] Message;
        [XmlAttribute]
        public string Source;
    }
}
