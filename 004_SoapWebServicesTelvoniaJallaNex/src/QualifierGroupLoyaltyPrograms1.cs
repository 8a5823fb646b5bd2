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
    public partial class QualifierGroupLoyaltyPrograms1
    {
        [XmlElement("TravelerIDRef")] public TravelerIDRef[] TravelerIDRef { get; set; } = null!;

        public string LoyaltyMemberID { get; set; } = null!;

        public string? Name { get; set; }

        public string GroupID { get; set; } = null!;

        public string? AirlineCode { get; set; }

        [XmlAttribute] public string CorporateIndex { get; set; } = null!;
    }
}
