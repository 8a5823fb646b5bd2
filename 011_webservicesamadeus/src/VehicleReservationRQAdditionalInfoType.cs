namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class VehicleReservationRQAdditionalInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialReqPref")]
        public VehicleSpecialReqPrefType[] SpecialReqPref;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CoveragePref", IsNullable=false)]
        public VehicleReservationRQAdditionalInfoTypeCoveragePref[] CoveragePrefs;
        
        [System.Xml.Serialization.XmlElementAttribute("OffLocService")]
        public OffLocationServiceType[] OffLocService;
        
        public VehicleArrivalDetailsType ArrivalDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("RentalPaymentPref")]
        public VehicleReservationRQAdditionalInfoTypeRentalPaymentPref[] RentalPaymentPref;
        
        public VehicleReservationRQAdditionalInfoTypeReference Reference;
        
        public VehicleTourInfoType TourInfo;
        
        public WrittenConfInstType1 WrittenConfInst;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public ParagraphType1[] Remark;
        
        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttribute()]
        public long LuggageQty;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool LuggageQtySpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public long PassengerQty;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool PassengerQtySpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool SmokingAllowed;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool SmokingAllowedSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool GasPrePay;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool GasPrePaySpecified;
    }
}
