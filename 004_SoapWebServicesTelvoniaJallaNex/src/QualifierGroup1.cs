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
    [XmlRoot("QualifierGroup", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class QualifierGroup1
    {
        [XmlElement("PromoCodes")] public PromoCodes12[]? PromoCodes { get; set; }

        [XmlElement("Corporate")] public Corporate13[] Corporate { get; set; } = null!;

        [XmlElement("LoyaltyPrograms")]
        public QualifierGroupLoyaltyPrograms1[]? LoyaltyPrograms { get; set; }
    }
}
