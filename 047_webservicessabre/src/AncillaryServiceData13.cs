using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryServiceData", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=false)]
    public partial class AncillaryServiceData13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public NameAssociationTag3[] NameAssociationList;
        
        /// <remarks/>
        public SegmentAssociationList3 SegmentAssociationList;
        
        /// <remarks/>
        public string CommercialName;
        
        /// <remarks/>
        public string RficCode;
        
        /// <remarks/>
        public string RficSubcode;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProductTextDetails", typeof(AncillaryServiceDataProductTextDetails1))]
        public object Item;
        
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
        public AncillaryServiceETicketNumberUpdate3 ETicketNumber;
        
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
        public AncillaryServiceDataRuleSet3 RuleSet;
        
        /// <remarks/>
        public AncillaryServiceDataOriginalPrice3 OriginalPrice;
        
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
        public AncillaryPrice3 EquivalentPrice;
        
        /// <remarks/>
        public AncillaryPrice3 TTLPrice;
        
        /// <remarks/>
        public string PortionOfTravelIndicator;
        
        /// <remarks/>
        public AncillaryPrice3 OriginalBasePrice;
        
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
        public AncillaryTax3[] Taxes;
        
        /// <remarks/>
        public bool SoftMatchIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftMatchIndicatorSpecified;
        
        /// <remarks/>
        public string NoChargeNotAvailIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketCouponNumberAssociation")]
        public AncillaryServiceDataTicketCouponNumberAssociation3[] TicketCouponNumberAssociation;
        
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
        public AncillaryPrice3 TotalOriginalBasePrice;
        
        /// <remarks/>
        public AncillaryPrice3 TotalEquivalentPrice;
        
        /// <remarks/>
        public AncillaryPrice3 TotalTTLPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public AncillaryTax3[] TotalTaxes;
        
        /// <remarks/>
        public string TaxExemptIndicator;
        
        /// <remarks/>
        public AncillaryServiceDataBagWeight3 BagWeight;
        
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
        public OptionalIndicator3 PaperDocRequired;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperDocRequiredSpecified;
        
        /// <remarks/>
        public OptionalIndicator3 EMDConsummedAtIssuance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMDConsummedAtIssuanceSpecified;
        
        /// <remarks/>
        public Indicator3 TaxExemption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExemptionSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PriceQuoteDesignator;
        
        /// <remarks/>
        public PriceMismatchAction3 PriceMismatchAction;
        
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
        public AncillaryPrice3 NetAmount;
        
        /// <remarks/>
        public AncillaryPriceQuoteData3 AncillaryPriceQuoteData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segment", typeof(SegmentOrTravelPortion3))]
        [System.Xml.Serialization.XmlElementAttribute("TravelPortions", typeof(AncillaryServiceDataTravelPortions1))]
        public object Item1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationType3 op;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementId;
    }
}
