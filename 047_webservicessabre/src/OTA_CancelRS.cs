namespace webservices.sabre;

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
public partial class OTA_CancelRQSegment {
  
  [XmlAttribute(DataType = "integer")]
  public string EndNumber;
  
  [XmlAttribute(DataType = "integer")]
  public string Number;
  
  [XmlAttribute()]
  public OTA_CancelRQSegmentType Type;
  
  [XmlIgnore()]
  public bool TypeSpecified;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[XmlRoot(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
public partial class OTA_CancelRS {
  
  [XmlElement(Namespace = "http://services.sabre.com/STL/v01")]
  public ApplicationResults1 ApplicationResults;
  
  [XmlElement("Text")]
  public string[] Text;
  
  [XmlAttribute()]
  public string Version;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
public partial class TPA_ExtensionsType {
  
  [XmlAnyElement()]
  public System.Xml.XmlElement[] Any;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
[XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05", IsNullable = false)]
public partial class OTA_PingRQ {
  
  public string EchoData;
  
  [XmlAttribute()]
  public string EchoToken;
  
  [XmlAttribute()]
  public System.DateTime TimeStamp;
  
  [XmlIgnore()]
  public bool TimeStampSpecified;
  
  [XmlAttribute()]
  public MessageAcknowledgementTypeTarget Target;
  
  [XmlIgnore()]
  public bool TargetSpecified;
  
  [XmlAttribute()]
  public string Version;
  
  [XmlAttribute()]
  public string TransactionIdentifier;
  
  [XmlAttribute(DataType = "nonNegativeInteger")]
  public string SequenceNmbr;
  
  [XmlAttribute()]
  public MessageAcknowledgementTypeTransactionStatusCode TransactionStatusCode;
  
  [XmlIgnore()]
  public bool TransactionStatusCodeSpecified;
  
  [XmlAttribute()]
  public bool RetransmissionIndicator;
  
  [XmlIgnore()]
  public bool RetransmissionIndicatorSpecified;
  
  [XmlAttribute()]
  public string CorrelationID;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
[XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05", IsNullable = false)]
public partial class OTA_PingRS {
  
  [XmlElement("EchoData", typeof(string))]
  [XmlElement("Errors", typeof(ErrorsType))]
  [XmlElement("Success", typeof(SuccessType))]
  [XmlElement("Warnings", typeof(WarningsType))]
  public object[] Items;
  
  [XmlAttribute()]
  public string EchoToken;
  
  [XmlAttribute()]
  public System.DateTime TimeStamp;
  
  [XmlIgnore()]
  public bool TimeStampSpecified;
  
  [XmlAttribute()]
  public MessageAcknowledgementTypeTarget Target;
  
  [XmlIgnore()]
  public bool TargetSpecified;
  
  [XmlAttribute()]
  public string Version;
  
  [XmlAttribute()]
  public string TransactionIdentifier;
  
  [XmlAttribute(DataType = "nonNegativeInteger")]
  public string SequenceNmbr;
  
  [XmlAttribute()]
  public MessageAcknowledgementTypeTransactionStatusCode TransactionStatusCode;
  
  [XmlIgnore()]
  public bool TransactionStatusCodeSpecified;
  
  [XmlAttribute()]
  public bool RetransmissionIndicator;
  
  [XmlIgnore()]
  public bool RetransmissionIndicatorSpecified;
  
  [XmlAttribute()]
  public string CorrelationID;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
public partial class ErrorsType {
  
  [XmlElement("Error")]
  public ErrorType10[] Error;
}

// ErrorType (OTA) is named ErrorType10 here: ErrorType2 is the STL_StatusList enum
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(TypeName = "ErrorType", Namespace = "http://www.opentravel.org/OTA/2003/05")]
public partial class ErrorType10 : FreeTextType {
  
  [XmlAttribute()]
  public string Type;
  
  [XmlAttribute()]
  public string ShortText;
  
  [XmlAttribute()]
  public string Code;
  
  [XmlAttribute(DataType = "anyURI")]
  public string DocURL;
  
  [XmlAttribute()]
  public string Status;
  
  [XmlAttribute()]
  public string Tag;
  
  [XmlAttribute()]
  public string RecordID;
  
  [XmlAttribute()]
  public string NodeList;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlInclude(typeof(WarningType))]
[XmlInclude(typeof(ErrorType10))]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
public partial class FreeTextType {
  
  [XmlAttribute(DataType = "language")]
  public string Language;
  
  [XmlText()]
  public string Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
public partial class WarningType : FreeTextType {
  
  [XmlAttribute()]
  public string Type;
  
  [XmlAttribute()]
  public string ShortText;
  
  [XmlAttribute()]
  public string Code;
  
  [XmlAttribute(DataType = "anyURI")]
  public string DocURL;
  
  [XmlAttribute()]
  public string Status;
  
  [XmlAttribute()]
  public string Tag;
  
  [XmlAttribute()]
  public string RecordID;
  
  [XmlAttribute()]
  public string RPH;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
public partial class WarningsType {
  
  [XmlElement("Warning")]
  public WarningType[] Warning;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
[XmlRoot(Namespace = "http://services.sabre.com/sp/pd/v3_5", IsNullable = false)]
public partial class PassengerDetailsRQ : STL_Request_Payload {
  
  public PassengerDetailsRQMiscSegmentSellRQ MiscSegmentSellRQ;
  
  public PassengerDetailsRQPostProcessing PostProcessing;
  
  public PassengerDetailsRQPreProcessing PreProcessing;
  
  [XmlArrayItem("Link", IsNullable = false)]
  public PassengerDetailsRQLink[] PriceQuoteInfo;
  
  public PassengerDetailsRQProfileRQ ProfileRQ;
  
  public PassengerDetailsRQSpecialReqDetails SpecialReqDetails;
  
  public PassengerDetailsRQTravelItineraryAddInfoRQ TravelItineraryAddInfoRQ;
  
  [XmlAttribute()]
  public bool haltOnError;
  
  [XmlIgnore()]
  public bool haltOnErrorSpecified;
  
  [XmlAttribute()]
  public bool ignoreOnError;
  
  [XmlIgnore()]
  public bool ignoreOnErrorSpecified;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQMiscSegmentSellRQMiscSegment {
  
  public PassengerDetailsRQMiscSegmentSellRQMiscSegmentOriginLocation OriginLocation;
  
  public string Text;
  
  public PassengerDetailsRQMiscSegmentSellRQMiscSegmentVendorPrefs VendorPrefs;
  
  [XmlAttribute()]
  public string DepartureDateTime;
  
  [XmlAttribute(DataType = "integer")]
  public string InsertAfter;
  
  [XmlAttribute(DataType = "integer")]
  public string NumberInParty;
  
  [XmlAttribute()]
  public string Status;
  
  [XmlAttribute()]
  public PassengerDetailsRQMiscSegmentSellRQMiscSegmentType Type;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessing {
  
  public PassengerDetailsRQPostProcessingRedisplayReservation RedisplayReservation;
  
  public object ARUNK_RQ;
  
  public PassengerDetailsRQPostProcessingEndTransactionRQ EndTransactionRQ;
  
  public PassengerDetailsRQPostProcessingQueuePlaceRQ QueuePlaceRQ;
  
  [XmlAttribute()]
  public bool haltOnInvalidMCT;
  
  [XmlIgnore()]
  public bool haltOnInvalidMCTSpecified;
  
  [XmlAttribute()]
  public bool ignoreAfter;
  
  [XmlIgnore()]
  public bool ignoreAfterSpecified;
  
  [XmlAttribute()]
  [System.ComponentModel.DefaultValueAttribute(false)]
  public bool unmaskCreditCard;
  
  public PassengerDetailsRQPostProcessing() {
    this.unmaskCreditCard = false;
  }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingRedisplayReservation {
  
  [XmlAttribute(DataType = "integer")]
  public string waitInterval;
  
  [XmlAttribute()]
  [System.ComponentModel.DefaultValueAttribute(false)]
  public bool returnExtendedPriceQuote;
  
  public PassengerDetailsRQPostProcessingRedisplayReservation() {
    this.returnExtendedPriceQuote = false;
  }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingEndTransactionRQ {
  
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransaction EndTransaction;
  
  public PassengerDetailsRQPostProcessingEndTransactionRQSource Source;
  
  [XmlAttribute()]
  [System.ComponentModel.DefaultValueAttribute(false)]
  public bool shouldCheckRefId;
  
  public PassengerDetailsRQPostProcessingEndTransactionRQ() {
    this.shouldCheckRefId = false;
  }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingEndTransactionRQEndTransaction {
  
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmail Email;
  
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionScheduleChange ScheduleChange;
  
  [XmlAttribute()]
  public bool Ind;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmail {
  
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmailETicket eTicket;
  
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmailInvoice Invoice;
  
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmailItinerary Itinerary;
  
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmailPersonName PersonName;
  
  [XmlAttribute()]
  public bool Ind;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmailItinerary {
  
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmailItineraryPDF PDF;
  
  [XmlElement("Segment")]
  public PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmailItinerarySegment[] Segment;
  
  [XmlAttribute()]
  public bool Ind;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingEndTransactionRQEndTransactionEmailItinerarySegment {
  
  [XmlAttribute(DataType = "integer")]
  public string EndNumber;
  
  [XmlAttribute(DataType = "integer")]
  public string Number;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingQueuePlaceRQ {
  
  [XmlArrayItem("QueueIdentifier", IsNullable = false)]
  public PassengerDetailsRQPostProcessingQueuePlaceRQQueueIdentifier[] MultiQueuePlace;
  
  public PassengerDetailsRQPostProcessingQueuePlaceRQQueueInfo QueueInfo;
  
  [XmlAttribute(DataType = "integer")]
  public string NumResponses;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingQueuePlaceRQQueueIdentifier {
  
  [XmlAttribute()]
  public string Number;
  
  [XmlAttribute()]
  public string PrefatoryInstructionCode;
  
  [XmlAttribute()]
  public string PseudoCityCode;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingQueuePlaceRQQueueInfo {
  
  [XmlElement("QueueIdentifier")]
  public PassengerDetailsRQPostProcessingQueuePlaceRQQueueInfoQueueIdentifier[] QueueIdentifier;
  
  [XmlElement("UniqueID")]
  public PassengerDetailsRQPostProcessingQueuePlaceRQQueueInfoUniqueID[] UniqueID;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable, DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class PassengerDetailsRQPostProcessingQueuePlaceRQQueueInfoQueueIdentifier {
  
  [XmlAttribute()]
  public string Name;
  
  [XmlAttribute()]
  public string Number;
  
  [XmlAttribute()]
  public string PrefatoryInstructionCode;
  
  [XmlAttribute()]
  public string PseudoCityCode;
}
