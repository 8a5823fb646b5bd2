namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class VehicleReservationSummaryType {
        
        [System.Xml.Serialization.XmlElementAttribute("ConfID")]
        public VehicleReservationSummaryTypeConfID[] ConfID;
        
        public LocationType6 PickUpLocation;
        
        public LocationType6 ReturnLocation;
        
        public PersonNameType2 PersonName;
        
        public VehicleType Vehicle;
        
        public CompanyNameType2 Vendor;
        
        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime PickUpDateTime;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool PickUpDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime ReturnDateTime;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ReturnDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ReservationStatus;
        
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime CreateDateTime;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool CreateDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CreatorID;
        
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime LastModifyDateTime;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool LastModifyDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string LastModifierID;
        
        [System.Xml.Serialization.XmlAttribute(DataType="date")]
        public System.DateTime PurgeDate;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool PurgeDateSpecified;
    }
}
