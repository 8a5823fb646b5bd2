using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;


namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee4
    {
        [XmlElement("DateTime", typeof(TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime4))]
        [XmlElement("Hours", typeof(string), DataType = "integer")]
        [XmlElement("Minutes", typeof(string), DataType = "integer")]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item
        {
            get; set;
        }

        [XmlIgnore]
        public ItemChoiceType14 ItemElementName
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime4
    {
        [XmlAttribute]
        public string Time
        {
            get; set;
        }

        [XmlText(DataType = "date")]
        public DateTime Value
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability4
    {
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount4 Amount { get; set; }

        [XmlElement("Text")]
        public string[] Text
        {
            get; set;
        }

        [XmlAttribute]
        public string Allowed
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount4
    {
        [XmlAttribute]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmountUnit4 Unit
        {
            get; set;
        }

        [XmlIgnore]
        public bool UnitSpecified
        {
            get; set;
        }

        [XmlText]
        public string Value
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability4
    {
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount4 Amount { get; set; }

        [XmlElement("Text")]
        public string[] Text
        {
            get; set;
        }

        [XmlAttribute]
        public string Allowed
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount4
    {
        [XmlAttribute]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmountUnit4 Unit
        {
            get; set;
        }

        [XmlIgnore]
        public bool UnitSpecified
        {
            get; set;
        }

        [XmlText]
        public string Value
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupPricingInfo4
    {
        public TicketImageFareGroupTravelerGroupPricingInfo4()
        {
            this.BestPricing = TicketImageFareGroupTravelerGroupPricingInfoBestPricing4.N;
            this.ConnectionSelection = TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection4.N;
        }

        [XmlElement("TravelerElementNumber")]
        public TravelerElementNumber4[] TravelerElementNumber { get; set; }

        [XmlElement("FlightReferences", typeof(FlightReferences4))]
        [XmlElement("SegmentElementNumber", typeof(SegmentElementNumber8))]
        public object[] Items { get; set; }

        public Restrictions4 Restrictions { get; set; }

        public string PricingCurrency { get; set; }

        public TicketImageFareGroupTravelerGroupPricingInfoFareSelection4 FareSelection { get; set; }

        public string ValidatingCarrier { get; set; }

        public AgencyType4 AgencyType { get; set; }

        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemption4 TaxExemption { get; set; }

        [XmlArrayItem("Certificate", IsNullable = false)]
        public CertificateType25[] Certificates { get; set; }

        public PrivateFares8 PrivateFares { get; set; }

        public Ownership5 Ownership { get; set; }

        public Security25 Security { get; set; }

        [XmlAttribute]
        public TicketImageFareGroupTravelerGroupPricingInfoFareType4 FareType
        {
            get; set;
        }

        [XmlIgnore]
        public bool FareTypeSpecified
        {
            get; set;
        }

        [XmlAttribute]
        [DefaultValue(TicketImageFareGroupTravelerGroupPricingInfoBestPricing4.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoBestPricing4 BestPricing
        {
            get; set;
        }

        [XmlAttribute]
        public TicketImageFareGroupTravelerGroupPricingInfoCabin4 Cabin
        {
            get; set;
        }

        [XmlIgnore]
        public bool CabinSpecified
        {
            get; set;
        }

        [XmlAttribute]
        [DefaultValue(TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection4.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection4 ConnectionSelection
        {
            get; set;
        }

        [XmlAttribute]
        public string Price
        {
            get; set;
        }

        [XmlAttribute]
        public string StorePrice
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionData4
    {
        [XmlElement("FareBasis")]
        public TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis4[] FareBasis
        {
            get; set;
        }

        [XmlAttribute]
        public string PaxType
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis4
    {
        [XmlElement("FlightReferences", typeof(FlightReferences4))]
        [XmlElement("SegmentElementNumber", typeof(SegmentElementNumber8))]
        public object[] Items { get; set; }

        public FareBasisCode4 FareBasisCode { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupPricingInfoTaxExemption4
    {
        [XmlElement("FlightReferences", typeof(FlightReferences4))]
        [XmlElement("SegmentElementNumber", typeof(SegmentElementNumber8))]
        public object[] Items { get; set; }

        [XmlElement("TaxCode")]
        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemptionTaxCode4[] TaxCode
        {
            get; set;
        }

        [XmlElement("CountryCode")]
        public CountryCode5[] CountryCode
        {
            get; set;
        }

        [XmlElement("ProvinceCode")]
        public string[] ProvinceCode
        {
            get; set;
        }

        public string GovernmentBody { get; set; }

        [XmlAttribute]
        public string ExemptALL
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupPricingInfoTaxExemptionTaxCodeDesignator4
    {
        [XmlAttribute]
        public string CollectionPoint {
            get; set;
        }

        [XmlText]
        public string Value
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupFeeGroup4
    {
        [XmlElement("Fee")]
        public TicketImageFareGroupTravelerGroupFeeGroupFee8[] Fee { get; set; }

        [XmlAttribute(DataType = "integer")]
        public string Amount
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupTravelerGroupFeeGroupFee8
    {
        [XmlElement(DataType = "integer")]
        public string Amount
        {
            get; set;
        }

        public TicketImageFareGroupTravelerGroupFeeGroupFeeBasePrice4 BasePrice { get; set; }

        public Taxes4 Taxes { get; set; }

        public string Description { get; set; }

        [XmlArrayItem("Text", IsNullable = false)]
        public string[] DescriptionDetails { get; set; }

        [XmlElement("TravelerElementNumber")]
        public TravelerElementNumber4[] TravelerElementNumber { get; set; }

        [XmlAttribute]
        public string ServiceCode
        {
            get; set;
        }

        [XmlAttribute]
        public string SubCode
        {
            get; set;
        }

        [XmlAttribute]
        public string Refundable
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupBaggageData8
    {
        [XmlElement("TravelerIDRef")]
        public TravelerIDRef28[] TravelerIDRef { get; set; }

        [XmlElement("SegmentIDRef")]
        public SegmentIDRef125[] SegmentIDRef { get; set; }

        public USDOT4 USDOT { get; set; }

        [XmlElement("Allowance")]
        public Allowance4[] Allowance
        {
            get; set;
        }

        [XmlElement("CarryOnAllowance")]
        public CarryOnAllowance8[] CarryOnAllowance
        {
            get; set;
        }

        [XmlArrayItem("Bag", IsNullable = false)]
        public Bag4[] Bags { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [XmlRoot("USDOT", Namespace = "http://eltatra.com/flx/EMDVoidRS", IsNullable = false)]
    [DebuggerStepThrough]
    public class USDOT4
    {
        [XmlAttribute]
        public string Disclosure
        {
            get; set;
        }

        [XmlAttribute]
        public string Info
        {
            get; set;
        }

        [XmlText]
        public string Value
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageFareGroupSegmentElementNumber4
    {
        [XmlAttribute]
        public string Source
        {
            get; set;
        }

        [XmlAttribute]
        public string ONPoint
        {
            get; set;
        }

        [XmlAttribute]
        public string OFFPoint
        {
            get; set;
        }

        [XmlText(DataType = "integer")]
        public string Value
        {
            get; set;
        }
    }
}
