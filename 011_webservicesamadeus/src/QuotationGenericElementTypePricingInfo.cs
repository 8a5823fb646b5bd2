using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public class QuotationGenericElementTypePricingInfo
    {
        public string Number;

        [XmlElementAttribute("Indicator")]
        public string[] Indicator;

        public UseCaseType UseCase;

        public PointOfSaleType2 Originator;

        [XmlElementAttribute("PassengerTypeCode")]
        public PassengerTypeCodeType[] PassengerTypeCode;

        [XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LoyaltyProgram;

        [XmlElementAttribute("PFCTaxes")]
        public QuotationGenericElementTypePricingInfoPFCTaxes[] PFCTaxes;

        [XmlElementAttribute("Location")]
        public QuotationGenericElementTypePricingInfoLocation[] Location;

        public UpsellType Upsell;

        public QuotationGenericElementTypePricingInfoFareFamily FareFamily;

        public FareBasisType FareBasis;

        public string ClassOfService;

        public BaggageAllowanceType BaggageAllowance;

        [XmlAttributeAttribute()]
        public QuotationGenericElementTypePricingInfoType Type;

        [XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [XmlAttributeAttribute()]
        public QtItineraryServiceTypePricingInfoState State;

        [XmlIgnoreAttribute()]
        public bool StateSpecified;
    }
}
