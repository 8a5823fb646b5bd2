using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace webservices.sabre;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class ValidateTicketingDocumentRQ
{
    [XmlElement("STL_Header.RQ", Namespace = "http://services.sabre.com/STL/v01")]
    public STL_HeaderRQ1 STL_HeaderRQ;

    [XmlElement(Namespace = "http://services.sabre.com/STL/v01")]
    public POS11 POS;

    public TicketingDocumentInfoValidateDocument Ticketing;

    [XmlElement("Diagnostic")]
    public Diagnostic1[] Diagnostic;

    [XmlAttribute]
    public string Version;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "TicketingDocumentInfo.ValidateDocument", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("TicketingDocumentInfo.ValidateDocument", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingDocumentInfoValidateDocument
{
    public TicketingAgentValidate Agent;

    public TicketingTransactionInfoValidate TransactionInfo;

    [XmlArrayItem("Miscellaneous", IsNullable = false)]
    public TicketingDocumentMiscellaneousValidation[] ValidateEMDWithAncillary;

    public ValidateDocumentValidateTicketForExchange ValidateTicketForExchange;

    [XmlArrayItem("ElectronicMiscellaneousDocument", IsNullable = false)]
    public EMDValidate[] ValidateEMDForExchange;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Ticketing.Agent.Validate", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Ticketing.Agent.Validate", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingAgentValidate
{
    public IdentifierProvider TicketingProvider;

    public string StationLocation;

    public string StationNumber;

    public string WorkLocation;

    public string HomeLocation;

    public string EmployeeNumber;

    [XmlAttribute]
    public string type;

    [XmlAttribute]
    public string duty;

    [XmlAttribute]
    public string sine;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "TicketingDocument.Miscellaneous.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("TicketingDocument.Miscellaneous.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingDocumentMiscellaneousValidation
{
    public ReservationType Reservation;

    [XmlElement("Ancillary")]
    public TicketingDocumentMiscellaneousAncillaryValidation[] Ancillary;
}

#if false // repeats: ReservationType stands again in BasicTypes.cs, where it is built
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Reservation.Type", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Reservation.Type", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class ReservationType
{
    [XmlAttribute]
    public DateTime createDate;

    [XmlIgnore]
    public bool createDateSpecified;

    [XmlText]
    public string Value;
}
#endif

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "TicketingDocument.Miscellaneous.Ancillary.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("TicketingDocument.Miscellaneous.Ancillary.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingDocumentMiscellaneousAncillaryValidation
{
    public string EmdNumber;

    public CustomerTraveler Customer;

    public FeeDetailsValidation Fee;

    public OptionalServiceValidation OptionalService;

    [XmlElement("ServiceCoupon")]
    public TicketingDocumentServiceCouponEMDValidation[] ServiceCoupon;

    [XmlElement("Tax")]
    public TaxMisc1[] Tax;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Fee.Details.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Fee.Details.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class FeeDetailsValidation
{
    public AmountBasic Base;

    public AmountBasic Equivalent;

    public AmountBasic TotalTax;

    public AmountBasic Total;

    [XmlAttribute]
    public int quantity;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "OptionalService.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("OptionalService.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class OptionalServiceValidation
{
    [XmlElement(DataType = "integer")]
    public string AirExtraItemNumber;

    public IdentifierProvider FeeProvider;

    [XmlAttribute]
    public string rfic;

    [XmlAttribute]
    public string rfisc;

    [XmlAttribute(DataType = "integer")]
    public string type;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "TicketingDocument.ServiceCoupon.EMD.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("TicketingDocument.ServiceCoupon.EMD.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingDocumentServiceCouponEMDValidation
{
    public IdentifierProvider MarketingProvider;

    public IdentifierProvider OperatingProvider;

    public string StartLocation;

    public string EndLocation;

    [XmlElement("AssociatedTicketNumber")]
    public NumberAssociatedDocumentupdate[] AssociatedTicketNumber;

    [XmlAttribute(DataType = "integer")]
    public string coupon;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Number.AssociatedDocument.update", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Number.AssociatedDocument.update", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class NumberAssociatedDocumentupdate
{
    [XmlAttribute]
    public string associationType;

    [XmlAttribute(DataType = "integer")]
    public string couponNumber;

    [XmlAttribute]
    public string checkDigit;

    [XmlText]
    public string Value;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "ValidateDocument.ValidateTicketForExchange", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("ValidateDocument.ValidateTicketForExchange", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class ValidateDocumentValidateTicketForExchange
{
    public TicketValidation Ticket;

    public NewItineraryValidate NewItinerary;

    public PreferencesValidate Preferences;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Ticket.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Ticket.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketValidation
{
    public TicketDetailsValidation Details;

    public CustomerValidation Customer;

    [XmlAttribute]
    public string number;

    [XmlAttribute]
    public bool validateAssociatedEMDs;

    [XmlIgnore]
    public bool validateAssociatedEMDsSpecified;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Ticket.Details.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Ticket.Details.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketDetailsValidation
{
    public ReservationValidation Reservation;

    [XmlElement(DataType = "date")]
    public DateTime LocalIssueDate;

    [XmlIgnore]
    public bool LocalIssueDateSpecified;
}

#if false // repeats: ReservationValidation stands again in BasicTypes.cs, where it is built
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Reservation.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Reservation.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class ReservationValidation
{
    public string Sabre;
}
#endif

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Customer.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Customer.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class CustomerValidation
{
    public CustomerTravelerValidation Traveler;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Customer.Traveler.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Customer.Traveler.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class CustomerTravelerValidation
{
    public string FirstName;

    public string LastName;

    [XmlAttribute]
    public string nameNumber;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "NewItinerary.Validate", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("NewItinerary.Validate", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class NewItineraryValidate
{
    [XmlElement("OriginDestinationInformation")]
    public OriginDestinationInfoValidation[] Items;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "OriginDestinationInfo.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("OriginDestinationInfo.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class OriginDestinationInfoValidation
{
    public DateTimeSelectionValidation DateTimeSelection;

    public string StartLocation;

    public string EndLocation;

    [XmlElement("RelatedSegment")]
    public RelatedSegmentValidation[] RelatedSegment;

    [XmlAttribute]
    public bool shopIndicator;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "DateTimeSelection.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("DateTimeSelection.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class DateTimeSelectionValidation
{
    [XmlElement("ArrivalDate", typeof(DateTime), DataType = "date")]
    [XmlElement("ArrivalDateTime", typeof(DateTime))]
    [XmlElement("DepartureDate", typeof(DateTime), DataType = "date")]
    [XmlElement("DepartureDateTime", typeof(DateTime))]
    [XmlChoiceIdentifier("ItemElementName")]
    public DateTime Item;

    [XmlIgnore]
    public ItemChoiceType7 ItemElementName;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "RelatedSegment.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("RelatedSegment.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class RelatedSegmentValidation
{
    [XmlAttribute]
    public string operatingProvider;

    [XmlAttribute]
    public string marketingProvider;

    [XmlAttribute]
    public string marketingFlightNumber;

    [XmlAttribute]
    public DateTime startDateTime;

    [XmlIgnore]
    public bool startDateTimeSpecified;

    [XmlAttribute]
    public DateTime endDateTime;

    [XmlIgnore]
    public bool endDateTimeSpecified;

    [XmlAttribute]
    public string startLocation;

    [XmlAttribute]
    public string endLocation;

    [XmlAttribute]
    public string bookingClass;

    [XmlAttribute]
    public string reservationStatus;

    [XmlAttribute]
    public DateTime bookingDateTime;

    [XmlIgnore]
    public bool bookingDateTimeSpecified;
}

#if false // repeats: PreferencesValidate stands again in PQFilterType.cs, where it is built
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Preferences.Validate", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Preferences.Validate", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class PreferencesValidate
{
    public string PassengerTypeOverride;

    public string CurrencyOverride;

    public PreferencesValidate()
    {
        this.allowOADocumentExchange = true;
    }

    [XmlAttribute]
    [DefaultValue(true)]
    public bool allowOADocumentExchange;
}
#endif

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "EMD.Validate", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("EMD.Validate", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class EMDValidate
{
    public EMDValidateDetails Details;

    [XmlAttribute]
    public string number;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
public class EMDValidateDetails
{
    [XmlElement(DataType = "date")]
    public DateTime LocalIssueDate;

    [XmlIgnore]
    public bool LocalIssueDateSpecified;
}
