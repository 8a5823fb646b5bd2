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
    public partial class BankAccountElectronicPaymentSystemURL52
    {
        public string Description { get; set; } = null!;

        [XmlElement(DataType = "anyURI")]
        public string? LinkURL { get; set; }

        [XmlAttribute] public string Status { get; set; } = null!;
    }
}
