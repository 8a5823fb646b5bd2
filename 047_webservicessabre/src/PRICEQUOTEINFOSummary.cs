namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuote {
        
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteIndicators Indicators;
        
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuotePassenger Passenger;
        
        public string ItineraryType;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteFee[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDesignator")]
        public string[] TicketDesignator;
        
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteValidatingCarrier ValidatingCarrier;
        
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteAmounts Amounts;
        
        public System.DateTime LocalCreateDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalCreateDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("MessageInfo")]
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteMessageInfo[] MessageInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        public KeyValueValue[] MiscellaneousData;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteType type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pricingType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pricingStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reissueType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool latestPQFlag;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool latestPQFlagSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool viewershipRestricted;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewershipRestrictedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lowCostCarrier;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lowCostCarrierSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool incompletePQR;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompletePQRSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool createdByOrder;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdByOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pqOwner;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteIndicators {
        
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteIndicatorsManualPricing ManualPricing;
        
        [System.Xml.Serialization.XmlElementAttribute("ViewershipCategory")]
        public string[] ViewershipCategory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool segmentSelect;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentSelectSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ticketed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ticketedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool @override;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overrideSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool deleted;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deletedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool itineraryChange;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itineraryChangeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isExpired;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isExpiredSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exchange;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exchangeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reissue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reissueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reissueMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool married;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marriedSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteIndicatorsManualPricing {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool verifyFareCalculation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verifyFareCalculationSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuotePassenger {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestedType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pricedType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int passengerTypeCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passengerTypeCountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int passengerTypeCountAtPricing;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passengerTypeCountAtPricingSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteFee {
        
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteFeeAmount Amount;
        
        public string Waiver;
        
        public string BankIdentificationNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string itemId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteFeeAmount {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteValidatingCarrier {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool carrierAmended;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool carrierAmendedSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteAmounts {
        
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteAmountsTotal Total;
        
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuoteAmountsReissueDifference ReissueDifference;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteAmountsTotal {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteAmountsReissueDifference {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummaryNoNameAssociationPriceQuoteMessageInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string subtype;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerType {
        
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public PriceQuoteInfoSummarySummaryByPassengerTypeFareInfo[] FareInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Total")]
        public PriceQuoteInfoSummarySummaryByPassengerTypeTotal[] Total;
        
        [System.Xml.Serialization.XmlElementAttribute("MessageInfo")]
        public PriceQuoteInfoSummarySummaryByPassengerTypeMessageInfo[] MessageInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nameOrSegmentWithoutPQExists;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameOrSegmentWithoutPQExistsSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeFareInfo {
        
        public PriceQuoteInfoSummarySummaryByPassengerTypeFareInfoBaseFare BaseFare;
        
        public PriceQuoteInfoSummarySummaryByPassengerTypeFareInfoEquivalentFare EquivalentFare;
        
        public PriceQuoteInfoSummarySummaryByPassengerTypeFareInfoTotalTax TotalTax;
        
        public PriceQuoteInfoSummarySummaryByPassengerTypeFareInfoTotalFare TotalFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string passengerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int passengerTypeCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passengerTypeCountSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeFareInfoBaseFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeFareInfoEquivalentFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeFareInfoTotalTax {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeFareInfoTotalFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeTotal {
        
        public PriceQuoteInfoSummarySummaryByPassengerTypeTotalBaseFare BaseFare;
        
        public PriceQuoteInfoSummarySummaryByPassengerTypeTotalEquivalentFare EquivalentFare;
        
        public PriceQuoteInfoSummarySummaryByPassengerTypeTotalTotalTax TotalTax;
        
        public PriceQuoteInfoSummarySummaryByPassengerTypeTotalTotalFare TotalFare;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeTotalBaseFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeTotalEquivalentFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeTotalTotalTax {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeTotalTotalFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoSummarySummaryByPassengerTypeMessageInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string subtype;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
