namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryServiceData", Namespace = "http://services.sabre.com/sp/pd/v3_5", IsNullable = false)]
    public class AncillaryServiceData8
    {
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public NameAssociationTag2[] NameAssociationList;

        public SegmentAssociationList2 SegmentAssociationList;

        public string CommercialName;

        public string RficCode;

        public string RficSubcode;

        public string SSRCode;

        [System.Xml.Serialization.XmlArrayItemAttribute("ProductTextDetailsItem", IsNullable = false)]
        public AncillaryServiceDataProductTextDetailsItem1[] ProductTextDetails;

        public string ProductText;

        public string OwningCarrierCode;

        public string SsimCode;

        public string BookingIndicator;

        public string Vendor;

        public string EMDType;

        public string EMDNumber;

        public string EMDCoupon;

        public AncillaryServiceETicketNumberUpdate2 ETicketNumber;

        public string ServiceFeeLineNumber;

        public bool DisplayOnlyIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOnlyIndicatorSpecified;

        public string ConsumptionIndicator;

        public string PresentTo;

        public string AtCity;

        public string Endorsements;

        public string StationIndicator;

        public string ServiceCity;

        public string ServiceCityDestination;

        public string ServiceType;

        public AncillaryServiceDataRuleSet2 RuleSet;

        public AncillaryServiceDataOriginalPrice2 OriginalPrice;

        public sbyte NewMiscIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewMiscIndicatorSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Quantity;

        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public sbyte[] SegmentNumber;

        public AncillaryPrice2 EquivalentPrice;

        public AncillaryPrice2 TTLPrice;

        public string PortionOfTravelIndicator;

        public AncillaryPrice2 OriginalBasePrice;

        public string RefundIndicator;

        public string CommisionIndicator;

        public string InterlineIndicator;

        public string FeeApplicationIndicator;

        public string PassengerTypeCode;

        public string BoardPoint;

        public string OffPoint;

        public bool TaxesIncluded;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxesIncludedSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable = false)]
        public AncillaryTax2[] Taxes;

        public bool SoftMatchIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftMatchIndicatorSpecified;

        public string NoChargeNotAvailIndicator;

        [System.Xml.Serialization.XmlElementAttribute("TicketCouponNumberAssociation")]
        public AncillaryServiceDataTicketCouponNumberAssociation2[] TicketCouponNumberAssociation;

        public string SimultaneousTicketIndicator;

        public string FormOfRefund;

        public bool FeeNotGuaranteedIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeeNotGuaranteedIndicatorSpecified;

        public short FQTVTierLevel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FQTVTierLevelSpecified;

        public string TourCodeSHC;

        public string TravelDateEffective;

        public string LatestTravelDatePermitted;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PurchaseByDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseByDateSpecified;

        public AncillaryPrice2 TotalOriginalBasePrice;

        public AncillaryPrice2 TotalEquivalentPrice;

        public AncillaryPrice2 TotalTTLPrice;

        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable = false)]
        public AncillaryTax2[] TotalTaxes;

        public string TaxExemptIndicator;

        public AncillaryServiceDataBagWeight2 BagWeight;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string StatusIndicator;

        public string NumberOfItems;

        public string ActionCode;

        public string SegmentIndicator;

        public string FrequentFlyerTier;

        public string RefundFormIndicator;

        public string FareGuaranteedIndicator;

        public string ServiceChargeIndicator;

        public string AdvancePurchaseIndicator;

        public string BookingSource;

        public string TaxIndicator;

        public string TicketingIndicator;

        public string FeeWaiveReason;

        public string FulfillmentType;

        public string AaPayOriginalSeat;

        public string PdcSeat;

        public string EquipmentType;

        public string AaPayOptionalStatus;

        public string FirstTravelDate;

        public string LastTravelDate;

        public System.DateTime TTYConfirmationTimestamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TTYConfirmationTimestampSpecified;

        public System.DateTime PurchaseTimestamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseTimestampSpecified;

        public string BrandedFareId;

        public string GroupCode;

        public string TourCode;

        public string EmdPaperIndicator;

        public string SeatRequestTransactionID;

        public string TicketUsedForEMDPricing;

        public OptionalIndicator2 PaperDocRequired;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperDocRequiredSpecified;

        public OptionalIndicator2 EMDConsummedAtIssuance;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMDConsummedAtIssuanceSpecified;

        public Indicator2 TaxExemption;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExemptionSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string PriceQuoteDesignator;

        public PriceMismatchAction2 PriceMismatchAction;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceMismatchActionSpecified;

        public string InventoryControlledIndicator;

        public string InventoryConfirmationToken;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ACSCount;

        public AncillaryPrice2 NetAmount;

        public AncillaryPriceQuoteData2 AncillaryPriceQuoteData;

        public SegmentOrTravelPortion2 Segment;

        [System.Xml.Serialization.XmlArrayItemAttribute("TravelPortion", IsNullable = false)]
        public SegmentOrTravelPortion2[] TravelPortions;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationType2 op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementId;
    }
}
