using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace webservices.sabre
{
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestorSourceType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public class RequestorSourceType2 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AgentSine;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PseudoCityCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AgentDutyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AirportCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TerminalID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ApplicationID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Agency;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SubAgency;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestorSourceType", Namespace="http://services.sabre.com/res/or/v1_11")]
	[System.Xml.Serialization.XmlRootAttribute("RequestorSourceType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
	public class RequestorSourceType3 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AgentSine;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PseudoCityCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AgentDutyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AirportCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TerminalID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ApplicationID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Agency;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SubAgency;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("RequestType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class RequestType1 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool commitTransaction;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool commitTransactionSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool initialIgnore;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool initialIgnoreSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool skipET1Validation;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool skipET1ValidationSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool suppressWarning;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool suppressWarningSpecified;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public RequestEnumerationType Value;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/triprecord")]
	public class Reservation {
		
		public string Locator;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime CreateDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CreateDateSpecified;
		
		public string RequestType;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=false)]
	public class Reservation1 : ReservationPNRB {
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationCompletionCriteria.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("ReservationCompletionCriteria.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class ReservationCompletionCriteriaPNRB {
		
		public SendEmailPNRB SendEmail;
		
		public TransactionPNRB Transaction;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool returnReservation;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool returnReservationSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
	public class ReservationDetails {
		
		public IdentifierReservation Sabre;
		
		public IdentifierReservation OtherSystem;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.Details.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation.Details.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
	public class ReservationDetailsED {
		
		public string Sabre;
		
		public string OtherSystem;
	}

#if false // repeats: ReservationDetailsEdd stands again in IssueTickets.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.Details.Edd", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation.Details.Edd", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
	public class ReservationDetailsEdd {
		
		public IdentifierReservation Sabre;
		
		public IdentifierReservation OtherSystem;
	}
#endif

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
	public class ReservationDetailsPir {
		
		public IdentifierReservation Sabre;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationEmail.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("ReservationEmail.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class ReservationEmailPNRB {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("EmailLine", IsNullable=false)]
		public EmailLinePNRB[] EmailText;
		
		public string Subject;
		
		public string PseudoEmailAddress;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string id;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool highPriority;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool highPrioritySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public OperationTypePNRB op;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool opSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RPH;
	}

#if false // repeats: ReservationHistoryPNRB stands again in PNRCreateReservationRQ.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationHistory.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("ReservationHistory.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class ReservationHistoryPNRB {
		
		[System.Xml.Serialization.XmlElementAttribute("HistoryTransaction")]
		public HistoryTransactionPNRB[] HistoryTransaction;
	}
#endif

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class ReservationPNRB {
		
		public BookingDetailsPNRB BookingDetails;
		
		public POS_TypePNRB POS;
		
		public PassengerReservationPNRB PassengerReservation;
		
		public BSGReservationPNRB BSGReservation;
		
		public CV_Score ReservationValueScore;

		[System.Xml.Serialization.XmlArrayItemAttribute("DKNumber", IsNullable=false)]
		public string[] DKNumbers;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("CorporateID", IsNullable=false)]
		public CorporateIDPNRB[] CorporatedIDs;
		
		public ReceivedFromPNRB ReceivedFrom;

		[System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
		public AddressPNRB[] Addresses;

		[System.Xml.Serialization.XmlArrayItemAttribute("PhoneNumber", IsNullable=false)]
		public PhoneNumberPNRB[] PhoneNumbers;
		
		public RemarksPNRB Remarks;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("EmailAddress", IsNullable=false)]
		public EmailAddressPNRB[] EmailAddresses;

		[System.Xml.Serialization.XmlArrayItemAttribute("AccountingLine", IsNullable=false)]
		public AccountingLinePNRB[] AccountingLines;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("SubscriptionCard", IsNullable=false)]
		public SubscriptionCardPNRB[] SubscriptionCards;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("DescriptiveBillingInfo", IsNullable=false)]
		public DescriptiveBillingInfoPNRB[] DescriptiveBillingInformation;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("PayInfo", IsNullable=false)]
		public PayInfoPNRB[] PayInfos;
		
		[System.Xml.Serialization.XmlElementAttribute("GenericSpecialRequests")]
		public GenericSpecialRequestPNRB[] GenericSpecialRequests;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
		public FileInfoPNRBFile[] FileInfo;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
		public ActionPNRB[] Actions;

		[System.Xml.Serialization.XmlArrayItemAttribute("Profile", IsNullable=false)]
		public ProfilesPNRBProfile[] Profiles;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("AssociationMatrix", IsNullable=false)]
		public AssociationMatrixPNRB[] AssociationMatrices;
		
		public ReservationPNRBReservationExtensions ReservationExtensions;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("HistoryTransaction", IsNullable=false)]
		public ReservationPNRBHistoryTransaction[] History;
		
		public OpenReservationElementsType2 OpenReservationElements;
		
		public AttachmentListType AttachmentList;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string numberInParty;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int numberOfInfants;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool numberOfInfantsSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int NumberInSegment;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NumberInSegmentSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool hostOperatedCodeShare;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool hostOperatedCodeShareSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool hostMarketedCodeShare;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool hostMarketedCodeShareSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool isTripPNR;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool isTripPNRSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool isMultiCarrierPlatform;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool isMultiCarrierPlatformSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool isDirectConnectPlatformBooking;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool isDirectConnectPlatformBookingSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	public class ReservationPNRBHistoryTransaction {
		
		public SignatureType1 Signature;
		
		[System.Xml.Serialization.XmlElementAttribute("AccountingLineHistory", typeof(AccountingLineHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("AddressHistory", typeof(AddressHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("AncillaryServicesHistory", typeof(AncillaryServicesHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("AssociationHistory", typeof(AssociationHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("BSGHistory", typeof(BSGHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("CommentHistory", typeof(CommentHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("CorporateIDHistory", typeof(CorporateIDHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("CustomerInsightProfileHistory", typeof(CustomerInsightProfileHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("DKNumberHistory", typeof(DKNumberHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("ExtFrequentTravelerHistory", typeof(ExtFrequentTravelerHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("FactHistory", typeof(FactHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("FrequentFlierHistory", typeof(FrequentFlierHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("GroupPlannerHistory", typeof(GroupPlannerHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("ItineraryHistory", typeof(ReservationPNRBHistoryTransactionItineraryHistory))]
		[System.Xml.Serialization.XmlElementAttribute("NameChangeRestrictionHistory", typeof(NameChangeRestrictionHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("NameHistory", typeof(PassengerNameHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("OpenReservationElementHistory", typeof(OpenReservationElementHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("PassengerDetailsHistory", typeof(PassengerDetailsHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("PhoneHistory", typeof(PhoneHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("ProductDetailsHistory", typeof(ProductDetailsHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("RemarkHistory", typeof(RemarkHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("SeatsHistory", typeof(SeatsHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("SubscriptionCardHistory", typeof(SubscriptionCardHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("TicketingHistory", typeof(TicketingHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("TravelPolicyHistory", typeof(TravelPolicyHistoryType))]
		public object[] Items;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	public class ReservationPNRBHistoryTransactionItineraryHistory {
		
		[System.Xml.Serialization.XmlElementAttribute("AirSegment", typeof(AirSegmentHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("GeneralSegment", typeof(GeneralSegmentHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("HotelSegment", typeof(HotelSegmentHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("ProductBase", typeof(ProductBaseHistoryType))]
		[System.Xml.Serialization.XmlElementAttribute("VehicleSegment", typeof(VehicleSegmentHistoryType))]
		public object[] Items;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	public class ReservationPNRBReservationExtensions {
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
	public class ReservationRequest {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string DisplayLine;
	}

#if false // repeats: ReservationSearchType stands again in Services.TicketingDocument.50.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.SearchType", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation.SearchType", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
	public class ReservationSearchType {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime LocalIssueDate;
		
		public DateRange LocalIssueDateRange;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string pnrLocator;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
		public System.DateTime pnrCreateDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool pnrCreateDateSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string workLocation;
	}
#endif

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.Type", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation.Type", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
	public class ReservationType {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime createDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool createDateSpecified;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationUpdateItemType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("ReservationUpdateItemType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class ReservationUpdateItemType {
		
		[System.Xml.Serialization.XmlElementAttribute("AccountingLine", typeof(AccountingLinePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("AirItineraryUpdate", typeof(AirItineraryUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("AirSegmentPartialUpdate", typeof(AirSegmentPartialUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("AncillaryServicesPartialUpdate", typeof(AncillaryServicesPartialUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("AncillaryServicesUpdate", typeof(AncillaryServicesUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("AssociationMatrixUpdate", typeof(AssociationMatrixUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("BookAndHold", typeof(BookAndHoldTypePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("CarrierRefundItem", typeof(CarrierRefundItemPNRB))]
		[System.Xml.Serialization.XmlElementAttribute("CssRequestUpdate", typeof(CssRequestUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("DKNumber", typeof(DKNumberPNRB))]
		[System.Xml.Serialization.XmlElementAttribute("DescriptiveBillingInfo", typeof(DescriptiveBillingInfoPNRB))]
		[System.Xml.Serialization.XmlElementAttribute("EmailAddressUpdate", typeof(EmailAddressUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("FrequentFlyerTSAPreCheckUpdate", typeof(FrequentFlyerTSAPreCheckUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("GeneralSegmentUpdate", typeof(GeneralSegmentUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("GroupNameUpdate", typeof(GroupNameUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("HeaderUpdateItem", typeof(HeaderUpdateItemPNRB))]
		[System.Xml.Serialization.XmlElementAttribute("OpenReservationAction", typeof(OpenReservationAction))]
		[System.Xml.Serialization.XmlElementAttribute("OpenReservationElementUpdate", typeof(OpenReservationElementUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation", typeof(OtherServiceInformationPNRB))]
		[System.Xml.Serialization.XmlElementAttribute("PassengerNameUpdate", typeof(PassengerNameUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("PhoneNumberPartialUpdate", typeof(PhoneNumberPartialUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("PhoneNumberUpdate", typeof(PhoneNumberUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("PreReservedSeatPartialUpdate", typeof(PreReservedSeatPartialUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("PreReservedSeatUpdate", typeof(PreReservedSeatUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("ProductUpdate", typeof(ProductUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("ProfileUpdate", typeof(ProfileUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("RemarkPartialUpdate", typeof(RemarkPartialUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("RemarkUpdate", typeof(RemarkUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequestPartialUpdate", typeof(SSRPartialUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequestUpdate", typeof(SpecialServiceRequestUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("SubscriptionCardUpdate", typeof(SubscriptionCardUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("TicketDetailsUpdate", typeof(TicketDetailsUpdatePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("TicketingHistory", typeof(TicketingHistoryTypePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("TicketingInfoUpdate", typeof(TicketingInfo))]
		public object[] Items;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UpdateId;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationUpdateListType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("ReservationUpdateListType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class ReservationUpdateListType {
		
		public LocatorWithPartitionType Locator;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime CreateDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CreateDateSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute("ChangeNbrInParty", typeof(ChangeNbrInPartyTypePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("GMRUpdate", typeof(GMRUpdateTypePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("LinearEntryRequest", typeof(LinearEntryRequestTypePNRB))]
		[System.Xml.Serialization.XmlElementAttribute("ReservationUpdateItem", typeof(ReservationUpdateItemType))]
		public object[] Items;
		
		public ReceivedFromPNRB ReceivedFrom;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.Validation", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Reservation.Validation", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
	public class ReservationValidation {
		
		public string Sabre;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
	public class ResGlobalInfoType {
		
		public BookingInfoRefType BookingInfo;
		
		public HotelInfoType HotelInfo;
		
		public ResGlobalInfoTypeStayDateRange StayDateRange;
		
		public TotalCharges Total;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDetail", IsNullable=false)]
		public AdditionalDetailType[] AdditionalDetails;
		
		public FeesType Fees;
		
		public LodgingTaxesType Taxes;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public CancelPenalty[] CancelPenalties;
		
		public GuaranteeType Guarantee;
		
		public CommissionType Commission;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public Discount[] Discounts;
	}
}
