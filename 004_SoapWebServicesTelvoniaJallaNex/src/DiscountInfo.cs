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
    [XmlRoot(Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class DiscountInfo
    {
        public string Type { get; set; } = null!;

        public Amount24 Amount { get; set; } = null!;
    }
}
