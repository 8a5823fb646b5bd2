using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
[System.Xml.Serialization.XmlRootAttribute("PriceQuoteInfo", Namespace="http://services.sabre.com/sp/eab/v3_10", IsNullable=false)]
public class PriceQuoteInfo {
    
    /// <remarks/>
    public PriceQuoteInfoReservation Reservation;
    
    /// <remarks/>
    public PriceQuoteInfoSummary Summary;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CustomDetails", typeof(PriceQuoteInfoCustomDetails))]
    [System.Xml.Serialization.XmlElementAttribute("Details", typeof(PriceQuoteInfoDetails))]
    public object[] Items;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
    public KeyValueValue[] MiscellaneousData;
    
    /// <remarks/>
    public PriceQuoteInfo() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoReservation {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime createDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool createDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string updateToken;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string activePqCount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string deletedOrHistoricalPqCount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string activePqrCount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string deletedOrHistoricalPqrCount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string otherStatusPqCount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string otherStatusPqrCount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool retainedReissueExists;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool retainedReissueExistsSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ticketedReissueExists;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ticketedReissueExistsSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
    
    /// <remarks/>
    public PriceQuoteInfoReservation() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummary {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("NameAssociation")]
    public PriceQuoteInfoSummaryNameAssociation[] NameAssociation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", typeof(PriceQuoteInfoSummaryNoNameAssociationPriceQuote), IsNullable=false)]
    public PriceQuoteInfoSummaryNoNameAssociationPriceQuote[] NoNameAssociation;
    
    /// <remarks/>
    public PriceQuoteInfoSummarySummaryByPassengerType SummaryByPassengerType;
    
    /// <remarks/>
    public PriceQuoteInfoSummary() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociation {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PriceQuote")]
    public PriceQuoteInfoSummaryNameAssociationPriceQuote[] PriceQuote;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string nameNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string nameId;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string firstName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string lastName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string manNumber;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociation() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuote {
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicators Indicators;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuotePassenger Passenger;
    
    /// <remarks/>
    public string ItineraryType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Fee")]
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteFee[] Fee;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketDesignator")]
    public string[] TicketDesignator;
    
    /// <remarks/>
    public CodeValidatingCarrier ValidatingCarrier;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteAmounts Amounts;
    
    /// <remarks/>
    public System.DateTime LocalCreateDateTime;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LocalCreateDateTimeSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MessageInfo")]
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteMessageInfo[] MessageInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
    public KeyValueValue[] MiscellaneousData;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteType type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string number;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string status;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string pricingType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string pricingStatus;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string reissueType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool latestPQFlag;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool latestPQFlagSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool viewershipRestricted;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool viewershipRestrictedSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool lowCostCarrier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lowCostCarrierSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool incompletePQR;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool incompletePQRSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool createdByOrder;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool createdByOrderSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string pqOwner;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuote() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicators {
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicatorsManualPricing ManualPricing;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ViewershipCategory")]
    public string[] ViewershipCategory;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool segmentSelect;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool segmentSelectSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ticketed;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ticketedSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool @override;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool overrideSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool deleted;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool deletedSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool itineraryChange;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool itineraryChangeSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool isExpired;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isExpiredSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool exchange;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exchangeSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool reissue;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool reissueSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string reissueMethod;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool married;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool marriedSpecified;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicators() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicatorsManualPricing {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool verifyFareCalculation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool verifyFareCalculationSpecified;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicatorsManualPricing() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuotePassenger {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string requestedType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string pricedType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int passengerTypeCount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool passengerTypeCountSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int passengerTypeCountAtPricing;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool passengerTypeCountAtPricingSpecified;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuotePassenger() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuoteFee {
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteFeeAmount Amount;
    
    /// <remarks/>
    public string Waiver;
    
    /// <remarks/>
    public string BankIdentificationNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string itemId;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteFee() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuoteFeeAmount {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currencyCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string decimalPlace;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteFeeAmount() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="Code.ValidatingCarrier", Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class CodeValidatingCarrier {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool carrierAmended;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool carrierAmendedSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
    
    /// <remarks/>
    public CodeValidatingCarrier() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuoteAmounts {
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteAmountsTotal Total;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteAmountsReissueDifference ReissueDifference;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteAmounts() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuoteAmountsTotal {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currencyCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string decimalPlace;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteAmountsTotal() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuoteAmountsReissueDifference {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currencyCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string decimalPlace;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteAmountsReissueDifference() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoSummaryNameAssociationPriceQuoteMessageInfo {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string number;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string subtype;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
    
    /// <remarks/>
    public PriceQuoteInfoSummaryNameAssociationPriceQuoteMessageInfo() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="KeyValue.Value", Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class KeyValueValue {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
    
    /// <remarks/>
    public KeyValueValue() {
    }
}
