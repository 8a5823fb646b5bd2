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
    public partial class BankAccountElectronicPaymentSystem52
    {
        public string CustomerType { get; set; } = null!;

        public string DocumentType { get; set; } = null!;

        public string DocumentNumber { get; set; } = null!;

        public string BankName { get; set; } = null!;

        [XmlElement("URL")] public BankAccountElectronicPaymentSystemURL52[] URL { get; set; } = null!;

        public BankAccountElectronicPaymentSystemDeviceID52 DeviceID { get; set; } = null!;

        public BankAccountElectronicPaymentSystemIPAddress52 IPAddress { get; set; } = null!;
    }
}
