namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class ServiceWebLink4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceWebLinkType4 Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Services", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public class Services4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDCoupon")]
        public SoapWebServices.Telvonia.JallaNex.EMDCoupon8[] EMDCoupon;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentification", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public class TicketIdentification4 {
        
        /// <remarks/>
        public string RecordLocator;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketIdentificationOwnership4 Ownership;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketIdentificationAgencyData4 AgencyData;
        
        /// <remarks/>
        public string TicketOfficeID;
        
        /// <remarks/>
        public string TicketingAgent;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;
        
        /// <remarks/>
        public string TktIssueTime;
        
        /// <remarks/>
        public string TktIssuePlace;
        
        /// <remarks/>
        public string TktIssueCountry;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.TicketIdentificationFareDataExists4 FareDataExists;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareDataExistsSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.TicketIdentificationQueueRetrieved4 QueueRetrieved;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueueRetrievedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketIssued;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketIdentificationAgencyData4 {
        
        /// <remarks/>
        public string SignOn;
        
        /// <remarks/>
        public string DutyCode;
        
        /// <remarks/>
        public string IATA;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgencyID")]
        public SoapWebServices.Telvonia.JallaNex.TicketIdentificationAgencyDataAgencyID4[] AgencyID;
        
        /// <remarks/>
        public string ISOC;
        
        /// <remarks/>
        public string PosCityCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketImage", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public class TicketImage8 {
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageTktType4 TktType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataProtectionStatement")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageDataProtectionStatement4[] DataProtectionStatement;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.PNRIdentification5 PNRIdentification;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketIdentification4 TicketIdentification;

        /// <remarks/>
        public System.DateTime VoidByDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoidByDateSpecified;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.FCICode4 FCICode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.FCPICode4 FCPICode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.Traveler5 Traveler;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFrequentTravelerGroup4[] FrequentTravelerGroup;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.Itinerary4 Itinerary;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroup8 FareGroup;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.BillingAndDeliveryData5 BillingAndDeliveryData;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageCountryList4 CountryList;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageDistributor4 Distributor;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributorSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public SoapWebServices.Telvonia.JallaNex.Feature4[] Feature;
        
        /// <remarks/>
        public string ESAC;
        
        /// <remarks/>
        public string RefundAuthNumber;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.WaiverCode4 WaiverCode;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageOriginalTicket4 OriginalTicket;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageInExchangeFor8 InExchangeFor;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public SoapWebServices.Telvonia.JallaNex.EMDInfo4[] EMDInfo;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageRefundData4 RefundData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public SoapWebServices.Telvonia.JallaNex.TicketImageIndividualID4[] IndividualIDs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.EMDImageStatus4 Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.EMDImageConjunctive4 Conjunctive;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ConjTotal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjPos;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Next;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Prior;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TktSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageTktType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.TicketImageTktTypeFareIndicator4 FareIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageDataProtectionStatement4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageDataProtectionStatementURL4[] URL;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageDataProtectionStatementText4[] Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageDataProtectionStatementURL4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageDataProtectionStatementText4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroup8 {
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.CurrencyCodeType25 CurrencyCode;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroup4 TravelerGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public SoapWebServices.Telvonia.JallaNex.Service16[] IncludedServices;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelStats4 TravelStats;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupBaggageData8[] BaggageData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupSegmentElementNumber4[] SegmentElementNumber;
        
        /// <remarks/>
        public string ValidatingCarrier;

        /// <remarks/>
        public System.DateTime PriceGuaranteeTimeLimit;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitSpecified;

        /// <remarks/>
        public System.DateTime BaseAmountGuaranteeTimeLimit;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified;

        /// <remarks/>
        public System.DateTime TaxSummaryGuaranteeTimeLimit;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupFareType4 FareType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TravelerCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchCalcMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalCommission;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroup4 {
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupPrice4 Price;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupCommissionGroup4 CommissionGroup;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRules4 FareRules;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupPricingInfo4 PricingInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public SoapWebServices.Telvonia.JallaNex.TravelerElementNumber4[] TravelerElementNumber;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFeeGroup4 FeeGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypePriced;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeRequested;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TypeCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeTotalPrice;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupPrice4 {
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupPriceBaseFare4 BaseFare;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.NetRemit4 NetRemit;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.Taxes4 Taxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupPriceAddCollectInd4 AddCollectInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddCollectIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuditorMask;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PsgrMask;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AudAgtMask;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFare4 {
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.FiledIn25 FiledIn;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges4 Surcharges;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SoapWebServices.Telvonia.JallaNex.SurchargeTypeBasic25[] Surcharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupCommissionGroup4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupCommissionGroupCommission4[] Commission;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRules4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfo4[] FareInfo;
        
        /// <remarks/>
        public string TourCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesEndorsement4[] Endorsement;
        
        /// <remarks/>
        public string FareCalculation;
        
        /// <remarks/>
        public string UnmaskedFareCalculation;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.InstantPurchase4 InstantPurchase;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesRuleBuster4 RuleBuster;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.Penalty4 Penalty;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketByDate7 TicketByDate;
        
        /// <remarks/>
        public string ChangeOfDay;
        
        /// <remarks/>
        public string TripMileage;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.MaximumStay4 MaximumStay;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.MinimumStay4 MinimumStay;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TIVA25 TIVA;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfo4 {
        
        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        /// <remarks/>
        public string DepartureTime;
        
        /// <remarks/>
        public string DepartureCode;
        
        /// <remarks/>
        public string ArrivalCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        /// <remarks/>
        public string ArrivalTime;
        
        /// <remarks/>
        public string FareBasisCode;
        
        /// <remarks/>
        public string FareRefKey;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount4 Discount;
        
        /// <remarks/>
        public string TicketDesignator;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment4[] RelatedSegment;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ComponentMileage;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.FareComponent4 FareComponent;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValidityDates")]
        public string[] ValidityDates;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.MinimumStay4 MinimumStay;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.MaximumStay4 MaximumStay;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase4 AdvancePurchase;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.AdvanceTicketing4 AdvanceTicketing;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.Penalty4 Penalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareRule;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareTariff;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Record1FareType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType4 Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment4 {
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.SegmentIDRef125 SegmentIDRef;
        
        /// <remarks/>
        public string DepartureCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;
        
        /// <remarks/>
        public string DepartureTime;
        
        /// <remarks/>
        public string ArrivalCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        /// <remarks/>
        public string ArrivalTime;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.Cabin4 Cabin;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        /// <remarks/>
        public string ClassOfService;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVB;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVBSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVA;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVASpecified;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.Equipment6 Equipment;
        
        /// <remarks/>
        public string BaggageAllowance;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SegmentMileage;
        
        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.FlightNumber25 FlightNumber;

        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator4 StopOverIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        /// <remarks/>
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier4 OperatingCarrier;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit4.D)]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit4 Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted4 Permitted;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase4() {
            this.Unit = SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit4.D;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesEndorsement4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SoapWebServices.Telvonia.JallaNex.TicketImageFareGroupTravelerGroupFareRulesEndorsementType4 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
