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
    public partial class ExchangeDocumentsDocumentDetailsCreditAmount
    {
        public CurrencyCode52 CurrencyCode { get; set; }

        [XmlElement(DataType = "integer")] public string? DocAmount { get; set; }

        [XmlElement(DataType = "integer")] public string? DocAmountUsed { get; set; }
    }
}
