namespace webservices.travelport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("UniversalRecord", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class UniversalRecord {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LinkedUniversalRecord", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public LinkedUniversalRecord1[] LinkedUniversalRecord;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Group Group;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingTraveler", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingTraveler1[] BookingTraveler;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceFeeInfo", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ServiceFeeInfo1[] ServiceFeeInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ZENBEVIA1[] ZENBEVIA;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActionStatus", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ActionStatus1[] ActionStatus;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfo")]
        public ProviderReservationInfo[] ProviderReservationInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirReservation", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirReservation[] Items;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HotelReservation", Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        public HotelReservation[] Items1;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VehicleReservation", Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        public VehicleReservation[] Items2;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassiveReservation", Namespace="http://www.travelport.com/schema/passive_v53_0")]
        public PassiveReservation[] Items3;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RailReservation", Namespace="http://www.travelport.com/schema/rail_v53_0")]
        public RailReservation[] Items4;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CruiseReservation", Namespace="http://www.travelport.com/schema/cruise_v53_0")]
        public CruiseReservation[] Items5;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDSummaryInfo", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public EMDSummaryInfo[] Items6;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProviderARNKSegment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ProviderARNKSegment1[] ProviderARNKSegment;

        /// <remarks/>
        public SegmentContinuityInfo SegmentContinuityInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XMLRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public XMLRemark1[] XMLRemark;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public GeneralRemark1[] GeneralRemark;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AccountingRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public AccountingRemark1[] AccountingRemark;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnassociatedRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public UnassociatedRemark1[] UnassociatedRemark;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Postscript", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Postscript1[] Postscript;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("AgentAction", IsNullable=false)]
        public AgentAction1[] AgencyInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public AppliedProfile1 AppliedProfile;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public AgencyContactInfo1 AgencyContactInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerID", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public CustomerID1[] CustomerID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CommissionRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public CommissionRemark1[] CommissionRemark;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsolidatorRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ConsolidatorRemark1[] ConsolidatorRemark;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public InvoiceRemark1[] InvoiceRemark;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReviewBooking", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ReviewBooking[] ReviewBooking;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SSR", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public SSR1[] SSR;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceData", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public InvoiceData[] InvoiceData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public FormOfPayment1[] FormOfPayment;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocatorCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SavedTripLocatorCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LockReason;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreateDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Version;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
    }
}
