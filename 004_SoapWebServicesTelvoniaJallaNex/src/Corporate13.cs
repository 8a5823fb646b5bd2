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
    [XmlRoot("Corporate", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class Corporate13
    {
        [XmlElement("TravelerIDRef")] public TravelerIDRef[]? TravelerIDRef { get; set; }

        public string? AirlineCode { get; set; }

        public Account12 Account { get; set; } = null!;

        public string Contract { get; set; } = null!;

        [XmlAttribute] public string? CorporateIndex { get; set; }
    }
}
