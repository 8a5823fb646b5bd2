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
    public partial class BankAccountElectronicPaymentSystemDeviceID52
    {
        [XmlAttribute] public string TypeCode { get; set; } = null!;

        [XmlAttribute] public string DeviceCode { get; set; } = null!;

        [XmlText] public string Value { get; set; } = null!;
    }
}
