namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicle {
        
        /// <remarks/>
        public string ConfirmationNumber;
        
        /// <remarks/>
        public string DirectConnect;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemVehiclePOS POS;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCore VehRentalCore;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehVendorAvail VehVendorAvail;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DayOfWeekInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MergedSegmentInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPast;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPastSpecified;
    }
}
