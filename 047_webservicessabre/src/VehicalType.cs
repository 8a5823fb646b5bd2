namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleSegmentHistoryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vehicle))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class VehicalType
    {
        
        public string LineNumber;
        
        public string LineStatus;
        
        public string POSRequestorID;
        
        public string ConfId;
        
        public string VendorCode;
        
        public VehicalTypePickUpLocation PickUpLocation;
        
        public VehicalTypeReturnLocation ReturnLocation;
        
        public string PickUpDateTime;
        
        public string PickUpDay;
        
        public string ReturnDateTime;
        
        public RentalRatePNRB RentalRate;
        
        public VehicalTypePricedEquipment PricedEquipment;
        
        public VehSegmentInfoPNRB VehSegmentInfo;
        
        public string AirVendorCode;
        
        public string FlightNumber;
        
        public string TourCode;
        
        public bool WrittenConfirmation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WrittenConfirmationSpecified;
        
        public VehicalTypeCustomer Customer;
        
        public VehicalTypeDelivery Delivery;
        
        public VehicalTypeCollection Collection;
        
        public string SegmentText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DayOfWeekInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string index;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short sequence;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPast;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPastSpecified;
    }
}
