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
    [XmlRoot("FormOfPayment", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class FormOfPayment19
    {
        [XmlElement("TravelerIDRef")] public TravelerIDRef[]? TravelerIDRef { get; set; }

        [XmlElement("SegmentIDRef")]
        public SegmentIDRef152[]? SegmentIDRef { get; set; }

        [XmlElement("ServiceIDRef")] public ServiceIDRef1[]? ServiceIDRef { get; set; }

        [XmlElement("BankAccount", typeof(BankAccount52))]
        [XmlElement("CertificateNumber", typeof(CertificateNumber19))]
        [XmlElement("CreditCard", typeof(CreditCard10))]
        [XmlElement("Other", typeof(Other5))]
        public object[]? Items { get; set; }

        [XmlAttribute]
        public string? ServicesOnly { get; set; }
    }
}
