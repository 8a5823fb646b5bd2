namespace webservices.sabre {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Reservation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class ReservationPNRB {
        
        /// <remarks/>
        public BookingDetailsPNRB BookingDetails;
        
        /// <remarks/>
        public POS_TypePNRB POS;
        
        /// <remarks/>
        public PassengerReservationPNRB PassengerReservation;
        
        /// <remarks/>
        public BSGReservationPNRB BSGReservation;
        
        /// <remarks/>
        public CV_Score ReservationValueScore;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DKNumber", IsNullable=false)]
        public string[] DKNumbers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateID", IsNullable=false)]
        public CorporateIDPNRB[] CorporatedIDs;
        
        /// <remarks/>
        public ReceivedFromPNRB ReceivedFrom;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
        public AddressPNRB[] Addresses;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneNumber", IsNullable=false)]
        public PhoneNumberPNRB[] PhoneNumbers;
        
        /// <remarks/>
        public RemarksPNRB Remarks;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailAddress", IsNullable=false)]
        public EmailAddressPNRB[] EmailAddresses;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AccountingLine", IsNullable=false)]
        public AccountingLinePNRB[] AccountingLines;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SubscriptionCard", IsNullable=false)]
        public SubscriptionCardPNRB[] SubscriptionCards;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DescriptiveBillingInfo", IsNullable=false)]
        public DescriptiveBillingInfoPNRB[] DescriptiveBillingInformation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PayInfo", IsNullable=false)]
        public PayInfoPNRB[] PayInfos;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GenericSpecialRequests")]
        public GenericSpecialRequestPNRB[] GenericSpecialRequests;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public FileInfoPNRBFile[] FileInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public ActionPNRB[] Actions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Profile", IsNullable=false)]
        public ProfilesPNRBProfile[] Profiles;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AssociationMatrix", IsNullable=false)]
        public AssociationMatrixPNRB[] AssociationMatrices;
        
        /// <remarks/>
        public ReservationPNRBReservationExtensions ReservationExtensions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("HistoryTransaction", IsNullable=false)]
        public ReservationPNRBHistoryTransaction[] History;
        
        /// <remarks/>
        public OpenReservationElementsType2 OpenReservationElements;
        
        /// <remarks/>
        public AttachmentListType AttachmentList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string numberInParty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfInfants;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfInfantsSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberInSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberInSegmentSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hostOperatedCodeShare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostOperatedCodeShareSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hostMarketedCodeShare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostMarketedCodeShareSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isTripPNR;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isTripPNRSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isMultiCarrierPlatform;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isMultiCarrierPlatformSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isDirectConnectPlatformBooking;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDirectConnectPlatformBookingSpecified;
    }
}
