namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentHistoryDaySummary {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DayNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DayNumberSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long AttendeeQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttendeeQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long RoomBlockQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomBlockQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long RoomPickupQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomPickupQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TotalGuestRoomAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalGuestRoomAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TotalFoodAndBevAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalFoodAndBevAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TotalMeetingRoomRentalAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalMeetingRoomRentalAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TotalAudioVisualRentalAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAudioVisualRentalAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TotalMiscAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalMiscAmountSpecified;
    }
}
