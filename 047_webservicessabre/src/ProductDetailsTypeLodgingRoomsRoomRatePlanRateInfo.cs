namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfo
    {
        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoRates Rates;

        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoRatePlanDescription RatePlanDescription;

        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDetail", IsNullable = false)]
        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoAdditionalDetail[] AdditionalDetails;

        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoFees Fees;

        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoTaxes Taxes;

        [System.Xml.Serialization.XmlArrayItemAttribute("CancelPenalty", IsNullable = false)]
        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoCancelPenalty[] CancelPenalties;

        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoGuarantee Guarantee;

        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoCommission Commission;

        [System.Xml.Serialization.XmlArrayItemAttribute("Discount", IsNullable = false)]
        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfoDiscount[] Discounts;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AmountBeforeTax;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountBeforeTaxSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AmountAfterTax;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountAfterTaxSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AppliedDiscount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppliedDiscountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal NightlyRate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NightlyRateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SupplierChangedAmount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupplierChangedAmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Changed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AdditionalFeesInclusive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalFeesInclusiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxInclusive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxInclusiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LocalFeesInclusive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalFeesInclusiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncidentalsInclusive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncidentalsInclusiveSpecified;
    }
}
