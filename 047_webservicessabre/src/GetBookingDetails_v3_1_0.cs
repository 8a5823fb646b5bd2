namespace webservices.sabre {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class Diagnostic {
        
        /// <remarks/>
        public string DataText;
        
        /// <remarks/>
        public DiagnosticDataXML DataXML;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class DiagnosticDataXML {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("AncillaryServiceData", Namespace="http://services.sabre.com/sp/pd/v3_5", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class AncillaryServiceData3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameAssociationTag1[] NameAssociationList;
        
        /// <remarks/>
        public SegmentAssociationList1 SegmentAssociationList;
        
        /// <remarks/>
        public string CommercialName;
        
        /// <remarks/>
        public string RficCode;
        
        /// <remarks/>
        public string RficSubcode;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductTextDetailsItem", IsNullable=false)]
        public AncillaryServiceDataProductTextDetailsItem[] ProductTextDetails;
        
        /// <remarks/>
        public string ProductText;
        
        /// <remarks/>
        public string OwningCarrierCode;
        
        /// <remarks/>
        public string SsimCode;
        
        /// <remarks/>
        public string BookingIndicator;
        
        /// <remarks/>
        public string Vendor;
        
        /// <remarks/>
        public string EMDType;
        
        /// <remarks/>
        public string EMDNumber;
        
        /// <remarks/>
        public string EMDCoupon;
        
        /// <remarks/>
        public AncillaryServiceETicketNumberUpdate1 ETicketNumber;
        
        /// <remarks/>
        public string ServiceFeeLineNumber;
        
        /// <remarks/>
        public bool DisplayOnlyIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOnlyIndicatorSpecified;
        
        /// <remarks/>
        public string ConsumptionIndicator;
        
        /// <remarks/>
        public string PresentTo;
        
        /// <remarks/>
        public string AtCity;
        
        /// <remarks/>
        public string Endorsements;
        
        /// <remarks/>
        public string StationIndicator;
        
        /// <remarks/>
        public string ServiceCity;
        
        /// <remarks/>
        public string ServiceCityDestination;
        
        /// <remarks/>
        public string ServiceType;
        
        /// <remarks/>
        public AncillaryServiceDataRuleSet1 RuleSet;
        
        /// <remarks/>
        public AncillaryServiceDataOriginalPrice1 OriginalPrice;
        
        /// <remarks/>
        public sbyte NewMiscIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewMiscIndicatorSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Quantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public sbyte[] SegmentNumber;
        
        /// <remarks/>
        public AncillaryPrice1 EquivalentPrice;
        
        /// <remarks/>
        public AncillaryPrice1 TTLPrice;
        
        /// <remarks/>
        public string PortionOfTravelIndicator;
        
        /// <remarks/>
        public AncillaryPrice1 OriginalBasePrice;
        
        /// <remarks/>
        public string RefundIndicator;
        
        /// <remarks/>
        public string CommisionIndicator;
        
        /// <remarks/>
        public string InterlineIndicator;
        
        /// <remarks/>
        public string FeeApplicationIndicator;
        
        /// <remarks/>
        public string PassengerTypeCode;
        
        /// <remarks/>
        public string BoardPoint;
        
        /// <remarks/>
        public string OffPoint;
        
        /// <remarks/>
        public bool TaxesIncluded;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxesIncludedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public AncillaryTax1[] Taxes;
        
        /// <remarks/>
        public bool SoftMatchIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftMatchIndicatorSpecified;
        
        /// <remarks/>
        public string NoChargeNotAvailIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketCouponNumberAssociation")]
        public AncillaryServiceDataTicketCouponNumberAssociation1[] TicketCouponNumberAssociation;
        
        /// <remarks/>
        public string SimultaneousTicketIndicator;
        
        /// <remarks/>
        public string FormOfRefund;
        
        /// <remarks/>
        public bool FeeNotGuaranteedIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeeNotGuaranteedIndicatorSpecified;
        
        /// <remarks/>
        public short FQTVTierLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FQTVTierLevelSpecified;
        
        /// <remarks/>
        public string TourCodeSHC;
        
        /// <remarks/>
        public string TravelDateEffective;
        
        /// <remarks/>
        public string LatestTravelDatePermitted;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PurchaseByDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseByDateSpecified;
        
        /// <remarks/>
        public AncillaryPrice1 TotalOriginalBasePrice;
        
        /// <remarks/>
        public AncillaryPrice1 TotalEquivalentPrice;
        
        /// <remarks/>
        public AncillaryPrice1 TotalTTLPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public AncillaryTax1[] TotalTaxes;
        
        /// <remarks/>
        public string TaxExemptIndicator;
        
        /// <remarks/>
        public AncillaryServiceDataBagWeight1 BagWeight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StatusIndicator;
        
        /// <remarks/>
        public string NumberOfItems;
        
        /// <remarks/>
        public string ActionCode;
        
        /// <remarks/>
        public string SegmentIndicator;
        
        /// <remarks/>
        public string FrequentFlyerTier;
        
        /// <remarks/>
        public string RefundFormIndicator;
        
        /// <remarks/>
        public string FareGuaranteedIndicator;
        
        /// <remarks/>
        public string ServiceChargeIndicator;
        
        /// <remarks/>
        public string AdvancePurchaseIndicator;
        
        /// <remarks/>
        public string BookingSource;
        
        /// <remarks/>
        public string TaxIndicator;
        
        /// <remarks/>
        public string TicketingIndicator;
        
        /// <remarks/>
        public string FeeWaiveReason;
        
        /// <remarks/>
        public string FulfillmentType;
        
        /// <remarks/>
        public string AaPayOriginalSeat;
        
        /// <remarks/>
        public string PdcSeat;
        
        /// <remarks/>
        public string EquipmentType;
        
        /// <remarks/>
        public string AaPayOptionalStatus;
        
        /// <remarks/>
        public string FirstTravelDate;
        
        /// <remarks/>
        public string LastTravelDate;
        
        /// <remarks/>
        public System.DateTime TTYConfirmationTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TTYConfirmationTimestampSpecified;
        
        /// <remarks/>
        public System.DateTime PurchaseTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseTimestampSpecified;
        
        /// <remarks/>
        public string BrandedFareId;
        
        /// <remarks/>
        public string GroupCode;
        
        /// <remarks/>
        public string TourCode;
        
        /// <remarks/>
        public string EmdPaperIndicator;
        
        /// <remarks/>
        public string SeatRequestTransactionID;
        
        /// <remarks/>
        public string TicketUsedForEMDPricing;
        
        /// <remarks/>
        public OptionalIndicator1 PaperDocRequired;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperDocRequiredSpecified;
        
        /// <remarks/>
        public OptionalIndicator1 EMDConsummedAtIssuance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMDConsummedAtIssuanceSpecified;
        
        /// <remarks/>
        public Indicator1 TaxExemption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExemptionSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PriceQuoteDesignator;
        
        /// <remarks/>
        public PriceMismatchAction1 PriceMismatchAction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceMismatchActionSpecified;
        
        /// <remarks/>
        public string InventoryControlledIndicator;
        
        /// <remarks/>
        public string InventoryConfirmationToken;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ACSCount;
        
        /// <remarks/>
        public AncillaryPrice1 NetAmount;
        
        /// <remarks/>
        public AncillaryPriceQuoteData1 AncillaryPriceQuoteData;
        
        /// <remarks/>
        public SegmentOrTravelPortion1 Segment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TravelPortion", IsNullable=false)]
        public SegmentOrTravelPortion1[] TravelPortions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationType1 op;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementId;
    }
}
