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
    [XmlRoot("ProfileIndex", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class ProfileIndex5
    {
        [XmlAttribute] public string Source { get; set; }

        [XmlAttribute] public string CorporateIndex { get; set; }

        [XmlAttribute] public string CorporateName { get; set; }

        [XmlText] public string Value { get; set; } = null!;
    }
}
