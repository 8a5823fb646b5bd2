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
    [XmlRoot("Account", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class Account12
    {
        [XmlText] public string Value { get; set; } = null!;
    }
}
