using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using webservices.sabre;

namespace webservices.sabre;

#if false // PriceQuoteInfoCustomDetails1 stands again in PriceQuoteInfoCustomDetails1.cs (another copy of the schema type under the same name); built once, from there
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetails1
{

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAgentInfo1 AgentInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsTransactionInfo2 TransactionInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsOrderInfo1 OrderInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("NameAssociationInfo")]
    public PriceQuoteInfoCustomDetailsNameAssociationInfo1[] NameAssociationInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentInfo")]
    public PriceQuoteInfoCustomDetailsSegmentInfo1[] SegmentInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsFareInfo1 FareInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfo1 AdditionalFareInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
    public PriceQuoteInfoCustomDetailsFeeInfo1[] FeeInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsMiscellaneousInfo2 MiscellaneousInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
    public PriceQuoteInfoCustomDetailsPaymentInfo1[] PaymentInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsFareComparisonSummary1 FareComparisonSummary;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsRefundInfo1 RefundInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ExchangeDocInfo")]
    public PriceQuoteInfoCustomDetailsExchangeDocInfo1[] ExchangeDocInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsResidualInfo1 ResidualInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAddCollectInfo1 AddCollectInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsMessageInfo1 MessageInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("HistoryInfo")]
    public PriceQuoteInfoCustomDetailsHistoryInfo2[] HistoryInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsOriginalDocInfo1 OriginalDocInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PriceQuoteInfoCustomDetailsType type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string number;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string passengerType;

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
    public bool displayOnly;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool displayOnlySpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string reissueTransactionType;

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
    public bool ataFormat;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ataFormatSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string pqOwner;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string previousStatus;
}
#endif

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsAgentInfo1
{

    /// <remarks/>
    public string HomeLocation;

    /// <remarks/>
    public string WorkLocation;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string sine;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string duty;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsTransactionInfo2
{

    /// <remarks/>
    public System.DateTime CreateDateTime;

    /// <remarks/>
    public System.DateTime UpdateDateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UpdateDateTimeSpecified;

    /// <remarks/>
    public System.DateTime LastDateToPurchase;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LastDateToPurchaseSpecified;

    /// <remarks/>
    public System.DateTime LocalCreateDateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LocalCreateDateTimeSpecified;

    /// <remarks/>
    public System.DateTime LocalUpdateDateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LocalUpdateDateTimeSpecified;

    /// <remarks/>
    public System.DateTime ExpiryDateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpiryDateTimeSpecified;

    /// <remarks/>
    public string InputEntry;

    /// <remarks/>
    public string ReissueMethod;

    /// <remarks/>
    public string ReissueResult;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsTransactionInfoPricedLocation1 PricedLocation;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsTransactionInfoTicketedLocation1 TicketedLocation;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Qualifier", IsNullable = false)]
    public PriceQuoteInfoCustomDetailsTransactionInfoQualifier1[] PricingQualifiers;

    /// <remarks/>
    public System.DateTime TicketByDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketByDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool taxModified;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool taxModifiedSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool changeFeeModified;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool changeFeeModifiedSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool bagModified;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bagModifiedSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool simultaneousTicketForFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool simultaneousTicketForFareSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string pricingFailCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsTransactionInfoPricedLocation1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string countryCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsTransactionInfoTicketedLocation1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string countryCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsTransactionInfoQualifier1
{

    /// <remarks/>
    public string ActionCode;

    /// <remarks/>
    public string Data;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool mergeAllowed;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool mergeAllowedSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsOrderInfo1
{

    /// <remarks/>
    public IdentifierNDC2 SabreOrderID;

    /// <remarks/>
    public IdentifierNDC2 OtherOrderID;

    /// <remarks/>
    public IdentifierNDC2 SabreOrderItemID;
}

#if false // repeats: IdentifierNDC2 stands again in Ignorecon.cs, where it is built
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Identifier.NDC", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class IdentifierNDC2
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string provider;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
    public string Value;
}
#endif

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsNameAssociationInfo1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string nameNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfo1
{

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsSegmentInfoFlight1 Flight;

    /// <remarks/>
    public string FareBasis;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime NotValidBefore;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidBeforeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime NotValidAfter;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidAfterSpecified;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsSegmentInfoBaggage1 Baggage;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string FareComponentNumber;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsSegmentInfoBrandedFare1 BrandedFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string number;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string segmentStatus;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string flown;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string segNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string segID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string bookingStatus;

}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfoFlight1
{

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsSegmentInfoFlightMarketingFlight1 MarketingFlight;

    /// <remarks/>
    public string ClassOfService;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsSegmentInfoFlightDeparture1 Departure;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsSegmentInfoFlightArrival1 Arrival;

    /// <remarks/>
    public IdentifierFlight1 OperatingFlight;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string connectionIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool stopOverConnOverride;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool stopOverConnOverrideSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfoFlightMarketingFlight1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string number;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfoFlightDeparture1
{

    /// <remarks/>
    public System.DateTime DateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateTimeSpecified;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsSegmentInfoFlightDepartureCityCode1 CityCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfoFlightDepartureCityCode1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfoFlightArrival1
{

    /// <remarks/>
    public System.DateTime DateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateTimeSpecified;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsSegmentInfoFlightArrivalCityCode1 CityCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfoFlightArrivalCityCode1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

#if false // repeats: IdentifierFlight1 stands again in Ignorecon.cs, where it is built
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Identifier.Flight", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class IdentifierFlight1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string number;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
#endif

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfoBaggage1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string allowance;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsSegmentInfoBrandedFare1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string description;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string brandCarrier;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string programCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string programDescription;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsFareInfo1
{

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsFareInfoFareIndicators1 FareIndicators;

    /// <remarks/>
    public AmountPattern1 BaseFare;

    /// <remarks/>
    public AmountPattern1 EquivalentFare;

    /// <remarks/>
    public AmountPattern1 TotalTax;

    /// <remarks/>
    public AmountPattern1 TotalFare;

    /// <remarks/>
    public FareTaxInfo1 TaxInfo;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsFareInfoFareCalculation1 FareCalculation;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsFareInfoCurrencyConversion1 CurrencyConversion;

    /// <remarks/>
    public PriceQuoteInfoCustomDetailsFareInfoCommission1 Commission;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("HandlingFee")]
    public PriceQuoteInfoCustomDetailsFareInfoHandlingFee1[] HandlingFee;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OptionalServiceInfo")]
    public PriceQuoteInfoCustomDetailsFareInfoOptionalServiceInfo1[] OptionalServiceInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
    public PriceQuoteInfoCustomDetailsFareInfoFareComponent2[] FareComponent;

    /// <remarks/>
    public string WaiverInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string BaggageDisclosureInd;

    /// <remarks/>
    public System.DateTime CommencementDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CommencementDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("StopoverOrTransferCharge")]
    public PriceQuoteInfoCustomDetailsFareInfoStopoverOrTransferCharge1[] StopoverOrTransferCharge;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string multiEquivCurrency1;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string multiEquivCurrency2;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool usedFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool usedFareSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class PriceQuoteInfoCustomDetailsFareInfoFareIndicators1
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool governmentApproval;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool governmentApprovalSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool negotiatedFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool negotiatedFareSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string privateFareType;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool NUC_Suppression;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NUC_SuppressionSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool netValues;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool netValuesSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool cat35Fare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cat35FareSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool commissionOverride;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool commissionOverrideSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool cat35DataOverwrite;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cat35DataOverwriteSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool netFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool netFareSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool itBTFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool itBTFareSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool displayOnlyNetFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool displayOnlyNetFareSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool inclusiveTourFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool inclusiveTourFareSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool bulkTourFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bulkTourFareSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool nonITBTFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool nonITBTFareSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Amount.Pattern", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class AmountPattern1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currencyCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string decimalPlace;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Fare.TaxInfo", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class FareTaxInfo1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CombinedTax")]
    public FareTaxInfoCombinedTax1[] CombinedTax;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public FareTaxInfoTax1[] Tax;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Airport")]
    public FareTaxInfoAirport1[] Airport;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Domestic")]
    public FareTaxInfoDomestic1[] Domestic;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class FareTaxInfoCombinedTax1
{

    /// <remarks/>
    public FareTaxInfoCombinedTaxAmount1 Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool paid;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool paidSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool exempt;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exemptSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool refundable;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool refundableSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class FareTaxInfoCombinedTaxAmount1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currencyCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string decimalPlace;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class FareTaxInfoTax1
{

    /// <remarks/>
    public FareTaxInfoTaxAmount1 Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool paid;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool paidSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool exempt;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exemptSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool refundable;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool refundableSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public class FareTaxInfoTaxAmount1
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currencyCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string decimalPlace;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}
