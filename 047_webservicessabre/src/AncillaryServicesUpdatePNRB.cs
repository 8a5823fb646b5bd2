using System;
using System.Xml.Serialization;
using webservices.sabre;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AncillaryServicesUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryServicesUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AncillaryServicesUpdatePNRB
    {

        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable = false)]
        public NameAssociationTagPNRB[] NameAssociationList;

        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentAssociationTag", IsNullable = false)]
        public SegmentAssociationTagPNRB[] SegmentAssociationList;

        public string CommercialName;

        public string RficCode;

        public string RficSubcode;

        public string SSRCode;

        [System.Xml.Serialization.XmlElementAttribute("ProductText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProductTextDetails", typeof(AncillaryServicesPNRBProductTextDetails))]
        public object Item;

        public string OwningCarrierCode;

        public string SsimCode;

        public string BookingIndicator;

        public string Vendor;

        public string EMDType;

        public string EMDNumber;

        public string EMDCoupon;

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

        public AncillaryServicesPNRBRuleSet RuleSet;

        public string AncillarySequenceNumber;

        public AncillaryServicesPNRBOfferID OfferID;

        public string OfferSnapId;

        public AncillaryServicesPNRBOriginalPrice OriginalPrice;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Quantity;

        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public sbyte[] SegmentNumber;

        public AncillaryPricePNRB EquivalentPrice;

        public AncillaryPricePNRB TTLPrice;

        public string PortionOfTravelIndicator;

        public AncillaryPricePNRB OriginalBasePrice;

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
        public AncillaryTaxPNRB[] Taxes;

        public bool SoftMatchIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftMatchIndicatorSpecified;

        public string NoChargeNotAvailIndicator;

        [System.Xml.Serialization.XmlElementAttribute("TicketCouponNumberAssociation")]
        public AncillaryServicesPNRBTicketCouponNumberAssociation[] TicketCouponNumberAssociation;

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

        public AncillaryPricePNRB TotalOriginalBasePrice;

        public AncillaryPricePNRB TotalEquivalentPrice;

        public AncillaryPricePNRB TotalTTLPrice;

        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable = false)]
        public AncillaryTaxPNRB[] TotalTaxes;

        public string TaxExemptIndicator;

        public AncillaryServicesPNRBBagWeight BagWeight;

        public int FareCalculationModeIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareCalculationModeIndicatorSpecified;

        public string FareCalculationPriceIndicator;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string BagOccurence;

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

        public OptionalIndicatorType EMDConsummedAtIssuance;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMDConsummedAtIssuanceSpecified;

        public OptionalIndicatorType PaperDocRequired;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperDocRequiredSpecified;

        public IndicatorType TaxExemption;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExemptionSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ACSCount;

        public AncillaryPricePNRB NetAmount;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string PriceQuoteDesignator;

        public PriceMismatchActionType PriceMismatchAction;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceMismatchActionSpecified;

        public int AutomatedRebook;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomatedRebookSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Segment", typeof(SegmentOrTravelPortionType))]
        [System.Xml.Serialization.XmlElementAttribute("TravelPortions", typeof(AncillaryServicesPNRBTravelPortions))]
        public object Item1;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpdateId;
    }


}
