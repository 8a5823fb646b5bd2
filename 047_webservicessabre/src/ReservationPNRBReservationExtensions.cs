namespace webservices.sabre
{
    using System.Xml;
    using System.Xml.Serialization;

#if false // repeats: ReservationPNRBReservationExtensions stands again in BasicTypes.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class ReservationPNRBReservationExtensions
    {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
#endif

#if false // repeats: ReservationPNRBHistoryTransaction stands again in BasicTypes.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class ReservationPNRBHistoryTransaction
    {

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
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SignatureType", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SignatureType", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class SignatureType1
    {

        public System.DateTime HistoryTimestamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HistoryTimestampSpecified;

        public string DutyCode;

        public string AgentSine;

        public string HomePCC;

        public string AgencyPCC;

        public OACType2 OAC;

        public string HistoryFrom;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SequenceNbr;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNbrSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class AccountingLineHistoryType
    {

        public string HistoryAction;

        public string AccountingLine;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class AssociationHistoryType
    {

        public string AssociationId;

        public string HistoryAction;

        public HistoryAssociationElementType HistoryAssociationElement;

        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable = false)]
        public string[] Passengers;

        [System.Xml.Serialization.XmlElementAttribute("AssociationParent")]
        public AssociationHistoryElement[] AssociationParent;

        public AssociationHistoryElement AssociationChild;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class HistoryAssociationElementType
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class AssociationHistoryElement
    {

        public string Type;

        public string Content;
    }

#if false // repeats: BSGHistoryType stands again in OTA_TypesAndMessages.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class BSGHistoryType
    {

        [XmlElement("BSGCounter", typeof(BSGCounterHistoryType))]
        [XmlElement("BSGReference", typeof(BSGRefHistoryType))]
        public object Item;
    }
#endif

#if false // repeats: BSGCounterHistoryType stands again in OTA_TypesAndMessages.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class BSGCounterHistoryType
    {

        public string HistoryAction;

        public int CurBookingLevel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurBookingLevelSpecified;

        public int OrigBookingLevel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrigBookingLevelSpecified;

        public int SeatsAssocSold;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatsAssocSoldSpecified;

        public int SeatsCurrAvail;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatsCurrAvailSpecified;

        public int TotalItemCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalItemCountSpecified;
    }
#endif
}
