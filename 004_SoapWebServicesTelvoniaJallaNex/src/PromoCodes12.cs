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
    [XmlRoot("PromoCodes", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class PromoCodes12
    {
        [XmlElement("TravelerIDRef")] public TravelerIDRef[] TravelerIDRef { get; set; } = null!;

        public string AirlineCode { get; set; } = null!;

        public string PromoCode { get; set; } = null!;

        [XmlAttribute] public string CorporateIndex { get; set; } = null!;
    }
}
