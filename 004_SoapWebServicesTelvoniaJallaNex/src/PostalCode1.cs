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
    [XmlRoot("PostalCode", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class PostalCode1
    {
        [XmlAttribute(DataType = "integer")] public string SplitItemLine { get; set; } = null!;

        [XmlText] public string Value { get; set; } = null!;
    }
}
