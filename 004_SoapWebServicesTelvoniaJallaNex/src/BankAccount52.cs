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
    [XmlRoot("BankAccount", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class BankAccount52 : BankAccountType52
    {
        public BankAccountElectronicPaymentSystem52 ElectronicPaymentSystem { get; set; } = null!;
    }
}
