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
    [XmlRoot("Ticketing", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class Ticketing1
    {
        [XmlElement("Issued", typeof(string))]
        [XmlElement("Native", typeof(string))]
        [XmlElement("Prepaid", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string? Item { get; set; }

        [XmlIgnore] public ItemChoiceType29 ItemElementName { get; set; }
    }
}
