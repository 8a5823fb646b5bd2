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
    [XmlRoot("AddressGroup", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class AddressGroup4
    {
        [XmlElement("TravelerIDRef")] public TravelerIDRef[]? TravelerIDRef { get; set; }

        [XmlElement("SegmentIDRef")]
        public SegmentIDRef152[]? SegmentIDRef { get; set; }

        public ServiceIDRef1? ServiceIDRef { get; set; }

        public string? OptionalCompanyName { get; set; }

        public string? OptionalName { get; set; }

        [XmlElement("Address")] public Address3[] Address { get; set; } = null!;

        public City1? City { get; set; }

        public PostalCode1? PostalCode { get; set; }

        public string? StateCode { get; set; }

        public Country? Country { get; set; }

        public CountryCode63 CountryCode { get; set; }

        public string? StreetNumber { get; set; }

        [XmlAttribute] public AddressGroupUse2 Use { get; set; }

        [XmlIgnore] public bool UseSpecified { get; set; }

        [XmlAttribute] public AddressGroupSplitItems SplitItems { get; set; }

        [XmlIgnore] public bool SplitItemsSpecified { get; set; }
    }
}
