using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketNumberTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class TicketNumberTypeI3
    {

        public TicketNumberDetailsTypeI3 documentDetails;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketNumberDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class TicketNumberDetailsTypeI3
    {

        public string number;

        public string type;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class CouponInformationTypeI3
    {

        public CouponInformationDetailsTypeI3 couponDetails;

        [System.Xml.Serialization.XmlElementAttribute("otherCouponDetails")]
        public CouponInformationDetailsTypeI3[] otherCouponDetails;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class CouponInformationDetailsTypeI3
    {

        public string cpnNumber;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MonetaryInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class MonetaryInformationTypeI6
    {

        public MonetaryInformationDetailsTypeI8 monetaryDetails;

        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public MonetaryInformationDetailsTypeI8[] otherMonetaryDetails;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MonetaryInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class MonetaryInformationDetailsTypeI8
    {

        public string typeQualifier;

        public string amount;

        public string currency;

        public string location;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DiscountAndPenaltyInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountAndPenaltyInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class DiscountAndPenaltyInformationTypeI2
    {

        public DiscountPenaltyMonetaryInformationTypeI2 penDisData;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DiscountPenaltyMonetaryInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountPenaltyMonetaryInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class DiscountPenaltyMonetaryInformationTypeI2
    {

        public string penaltyQualifier;

        public decimal penaltyAmount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool penaltyAmountSpecified;

        public string penaltyCurrency;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CorporateFareIdentifiersTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateFareIdentifiersTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class CorporateFareIdentifiersTypeI1
    {

        public string fareQualifier;

        [System.Xml.Serialization.XmlElementAttribute("corporateID")]
        public string[] corporateID;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AdditionalProductDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalProductDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class AdditionalProductDetailsTypeI5
    {

        public MileageTimeDetailsTypeI3 mileageTimeDetails;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MileageTimeDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MileageTimeDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class MileageTimeDetailsTypeI3
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string totalMileage;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DiscountPenaltyInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountPenaltyInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class DiscountPenaltyInformationType6
    {

        public string fareQualifier;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductTypeDetailsType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductTypeDetailsType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class ProductTypeDetailsType8
    {

        public string flightIndicator;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DummySegmentTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DummySegmentTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class DummySegmentTypeI6
    {
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CorporateFareInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateFareInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class CorporateFareInformationType3
    {

        [System.Xml.Serialization.XmlElementAttribute("corporateFareIdentifiers")]
        public CorporateFareIdentifiersTypeI1[] corporateFareIdentifiers;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareQualifierDetailsType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareQualifierDetailsType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class FareQualifierDetailsType6
    {

        [System.Xml.Serialization.XmlElementAttribute("discountDetails")]
        public DiscountPenaltyInformationType6[] discountDetails;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItemNumberType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemNumberType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class ItemNumberType6
    {

        [System.Xml.Serialization.XmlElementAttribute("itemNumberDetails")]
        public ItemNumberIdentificationType6[] itemNumberDetails;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MonetaryInformationTypeI_39230S", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationTypeI_39230S", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class MonetaryInformationTypeI_39230S1
    {

        [System.Xml.Serialization.XmlElementAttribute("monetaryDetails")]
        public MonetaryInformationDetailsTypeI_63727C1[] monetaryDetails;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginAndDestinationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginAndDestinationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class OriginAndDestinationDetailsTypeI1
    {

        [System.Xml.Serialization.XmlElementAttribute("cityCode")]
        public string[] cityCode;
    }



    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferenceInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    public partial class ReferenceInformationTypeI1
    {

        [System.Xml.Serialization.XmlElementAttribute("refDetails")]
        public ReferencingDetailsTypeI3[] refDetails;
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPLPRQ_07_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Fare_PricePNRWithLowestFare", Namespace = "http://xml.amadeus.com/TPLPRQ_07_2_1A", IsNullable = false)]
    public partial class Fare_PricePNRWithLowestFare1
    {

        public Fare_PricePNRWithLowestFarePnrLocatorData pnrLocatorData;

        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable = false)]
        public Fare_PricePNRWithLowestFareRefDetails[] paxSegReference;

        [System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable = false)]
        public Fare_PricePNRWithLowestFareAttributeDetails[] overrideInformation;

        public Fare_PricePNRWithLowestFareDateOverride dateOverride;

        public Fare_PricePNRWithLowestFareValidatingCarrier validatingCarrier;

        [System.Xml.Serialization.XmlArrayItemAttribute("cityDetail", IsNullable = false)]
        public Fare_PricePNRWithLowestFareCityDetail[] cityOverride;

        public Fare_PricePNRWithLowestFareCurrencyOverride currencyOverride;

        [System.Xml.Serialization.XmlElementAttribute("taxDetails")]
        public Fare_PricePNRWithLowestFareTaxDetails[] taxDetails;

        [System.Xml.Serialization.XmlElementAttribute("discountInformation")]
        public Fare_PricePNRWithLowestFareDiscountInformation[] discountInformation;

        [System.Xml.Serialization.XmlElementAttribute("pricingFareBase")]
        public Fare_PricePNRWithLowestFarePricingFareBase[] pricingFareBase;

        [System.Xml.Serialization.XmlElementAttribute("flightInformation")]
        public Fare_PricePNRWithLowestFareFlightInformation[] flightInformation;

        [System.Xml.Serialization.XmlElementAttribute("bookingClassSelection")]
        public Fare_PricePNRWithLowestFareBookingClassSelection[] bookingClassSelection;
    }
}
