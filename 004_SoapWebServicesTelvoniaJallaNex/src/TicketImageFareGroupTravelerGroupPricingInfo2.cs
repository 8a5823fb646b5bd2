using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
public class TicketImageFareGroupTravelerGroupPricingInfo2
{
    [XmlElement("TravelerElementNumber")]
    public TravelerElementNumber2[] TravelerElementNumber { get; set; }

    [XmlElement("FlightReferences", typeof(FlightReferences2))]
    [XmlElement("SegmentElementNumber", typeof(SegmentElementNumber6))]
    public object[] Items { get; set; }

    public Restrictions2 Restrictions { get; set; }

    public string PricingCurrency { get; set; }

    public TicketImageFareGroupTravelerGroupPricingInfoFareSelection2 FareSelection { get; set; }

    public string ValidatingCarrier { get; set; }

    public AgencyType2 AgencyType { get; set; }

    public TicketImageFareGroupTravelerGroupPricingInfoTaxExemption2 TaxExemption { get; set; }

    [XmlArrayItem("Certificate", IsNullable = false)]
    public CertificateType22[] Certificates { get; set; }

    public PrivateFares4 PrivateFares { get; set; }

    public Ownership3 Ownership { get; set; }

    public Security22 Security { get; set; }

    [XmlAttribute]
    public TicketImageFareGroupTravelerGroupPricingInfoFareType2 FareType { get; set; }

    [XmlIgnore]
    public bool FareTypeSpecified { get; set; }

    [XmlAttribute]
    [DefaultValue(TicketImageFareGroupTravelerGroupPricingInfoBestPricing2.N)]
    public TicketImageFareGroupTravelerGroupPricingInfoBestPricing2 BestPricing { get; set; } = TicketImageFareGroupTravelerGroupPricingInfoBestPricing2.N;

    [XmlAttribute]
    public TicketImageFareGroupTravelerGroupPricingInfoCabin2 Cabin { get; set; }

    [XmlIgnore]
    public bool CabinSpecified { get; set; }

    [XmlAttribute]
    [DefaultValue(TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection2.N)]
    public TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection2 ConnectionSelection { get; set; } = TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection2.N;

    [XmlAttribute]
    public string Price { get; set; }

    [XmlAttribute]
    public string StorePrice { get; set; }
}
