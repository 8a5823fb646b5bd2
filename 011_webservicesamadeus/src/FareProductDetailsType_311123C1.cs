using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FareProductDetailsType_311123C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FareProductDetailsType_311123C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FareProductDetailsType_311123C1
    {
        public string fareBasis;

        public string passengerType;

        [XmlElement("fareType")]
        public string[] fareType;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FareCalculationCodeDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FareCalculationCodeDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FareCalculationCodeDetailsType1
    {
        public string qualifier;

        public decimal amount;

        [XmlIgnore()]
        public bool amountSpecified;

        public string locationCode;

        public string otherLocationCode;

        public decimal rate;

        [XmlIgnore()]
        public bool rateSpecified;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FareQualifierDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FareQualifierDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FareQualifierDetailsType4
    {
        public string movementType;

        public FareCategoryCodesTypeI2 fareCategories;

        public FareDetailsTypeI4 fareDetails;

        public AdditionalFareQualifierDetailsTypeI2 additionalFareDetails;

        [XmlElement("discountDetails")]
        public DiscountPenaltyInformationType4[] discountDetails;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FareCategoryCodesTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FareCategoryCodesTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FareCategoryCodesTypeI2
    {
        public string fareType;

        [XmlElement("otherFareType")]
        public string[] otherFareType;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FareDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FareDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FareDetailsTypeI4
    {
        public string qualifier;

        public decimal rate;

        [XmlIgnore()]
        public bool rateSpecified;

        public string country;

        public string fareCategory;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "AdditionalFareQualifierDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("AdditionalFareQualifierDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class AdditionalFareQualifierDetailsTypeI2
    {
        public string rateClass;

        public string ticketDesignator;

        public string pricingGroup;

        [XmlElement("secondRateClass")]
        public string[] secondRateClass;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "DiscountPenaltyInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("DiscountPenaltyInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class DiscountPenaltyInformationType4
    {
        public string fareQualifier;

        public string rateCategory;

        public decimal amount;

        [XmlIgnore()]
        public bool amountSpecified;

        public decimal percentage;

        [XmlIgnore()]
        public bool percentageSpecified;
    }
}
