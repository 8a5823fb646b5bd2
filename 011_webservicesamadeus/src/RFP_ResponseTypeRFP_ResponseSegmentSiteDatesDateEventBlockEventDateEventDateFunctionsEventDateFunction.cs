namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateEventBlockEventDateEventDateFunctionsEventDateFunction {
        
        public EventChargeType EventCharges;
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public ParagraphType1[] Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EventName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EventType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime StartTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime EndTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UnitOfMeasureQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitOfMeasureQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long AttendeeQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttendeeQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomSetup;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TwentyFourHourHold;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TwentyFourHourHoldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MeetingRoomName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MeetingRoomCapacity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeetingRoomCapacitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateEventBlockEventDateEventDateFunctionsEventDateFunctionAvailabilityOptionType AvailabilityOptionType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailabilityOptionTypeSpecified;
    }
}
