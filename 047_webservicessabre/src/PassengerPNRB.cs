using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
#if false // repeats: PassengerPNRB stands again in pnrbuilder.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "Passenger.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("Passenger.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class PassengerPNRB {
        /// <summary>
        /// Describes Family Name
        /// </summary>
        public string LastName;
        public NativeLanguageValueType OriginalLastName;
        public string FirstName;
        public NativeLanguageValueType OriginalFirstName;
        public string Title;
        [XmlElementAttribute("FrequentFlyer")]
        public FrequentFlyerPNRB[] FrequentFlyer;
        [XmlElementAttribute("EmailAddress")]
        public EmailAddressPNRB[] EmailAddress;
        public string Gender;
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfBirth;
        [XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;
        [XmlArrayItemAttribute("Profile", IsNullable = false)]
        public ProfilesPNRBProfile[] Profiles;
        public NameAssociatedSpecialRequestsPNRB SpecialRequests;
        public SeatsPNRB Seats;
        [XmlArrayItemAttribute("PreReservedSeat", IsNullable = false)]
        public PreReservedSeatPNRB[] PreReservedSeats;
        [XmlArrayItemAttribute("AccountingLine", IsNullable = false)]
        public AccountingLinePNRB[] AccountingLines;
        /// <summary>
        /// Primary Sabre Passenger Database ID 
        /// </summary>
        public string PassengerProfileID;
        [XmlArrayItemAttribute("AncillaryService", IsNullable = false)]
        public AncillaryServicesPNRB[] AncillaryServices;
        [XmlArrayItemAttribute("ZENBEVIAMessage", IsNullable = false)]
        public ZENBEVIAType[] ZENBEVIA;
        public RemarksPNRB Remarks;
        [XmlArrayItemAttribute("PhoneNumber", IsNullable = false)]
        public PhoneNumberPNRB[] PhoneNumbers;
        public TicketingInfoPNRB TicketingInfo;
        [XmlArrayItemAttribute(IsNullable = false)]
        public FqtvUpgradeRequest[] FqtvUpgradeRequests;
        public OpenReservationElementsType2 OpenReservationElements;
        /// <summary>
        /// unique identifier
        /// </summary>
        [XmlAttributeAttribute()]
        public string id;
        [XmlAttributeAttribute()]
        public PassengerTypePNRB nameType;
        [XmlIgnoreAttribute()]
        public bool nameTypeSpecified;
        [XmlAttributeAttribute()]
        public string passengerType;
        /// <summary>
        /// unique pax reference number 
        /// </summary>
        [XmlAttributeAttribute()]
        public string referenceNumber;
        [XmlAttributeAttribute()]
        public string nameId;
        [XmlAttributeAttribute()]
        public string nameAssocId;
        [XmlAttributeAttribute()]
        public bool withInfant;
        [XmlIgnoreAttribute()]
        public bool withInfantSpecified;
        [XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [XmlIgnoreAttribute()]
        public bool opSpecified;
        [XmlAttributeAttribute()]
        public string lang;
        [XmlAttributeAttribute()]
        public string elementId;
        [XmlAttributeAttribute()]
        public string RPH;
    }
#endif

    /// <summary>
    /// Unicode Name
    /// </summary>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class NativeLanguageValueType {
        [XmlAttributeAttribute(DataType = "language")]
        public string lang;
        [XmlTextAttribute()]
        public string Value;
    }
}
