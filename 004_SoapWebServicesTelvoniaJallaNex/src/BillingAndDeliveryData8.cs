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
    [XmlRoot("BillingAndDeliveryData", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class BillingAndDeliveryData8
    {
        [XmlElement("FormOfPayment")] public FormOfPayment19[] FormOfPayment { get; set; } = null!;

        [XmlElement("AddressGroup")] public AddressGroup4[] AddressGroup { get; set; } = null!;

        [XmlArrayItem("DocumentDetails", IsNullable = false)]
        public ExchangeDocumentsDocumentDetails[]? ExchangeDocuments { get; set; }
    }
}
