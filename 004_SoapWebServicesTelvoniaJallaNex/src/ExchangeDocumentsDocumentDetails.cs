using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class ExchangeDocumentsDocumentDetails
    {
        public ExchangeDocumentsDocumentDetailsCreditAmount CreditAmount { get; set; } = null!;

        public string DocNumber { get; set; } = null!;

        public string? DocIssuePlace { get; set; }

        [XmlElement(DataType = "date")] public DateTime DocIssueDate { get; set; }

        [XmlIgnore] public bool DocIssueDateSpecified { get; set; }
    }
}
