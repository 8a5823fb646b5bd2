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
    [XmlRoot("FrequentTravelerGroup", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class FrequentTravelerGroup6
    {
        public TravelerIDRef TravelerIDRef { get; set; } = null!;

        public string? FFCompanyCode { get; set; }

        public string? FFNumber { get; set; }

        public string FFFlyingCompany { get; set; } = null!;

        public FrequentTravelerGroupSubscriberName1 SubscriberName { get; set; } = null!;

        [XmlElement("FreqGuestNumber")]
        public FrequentTravelerGroupFreqGuestNumber1[] FreqGuestNumber { get; set; } = null!;

        [XmlElement("OtherMemberships")]
        public FrequentTravelerGroupOtherMemberships1[] OtherMemberships { get; set; } = null!;
    }
}
