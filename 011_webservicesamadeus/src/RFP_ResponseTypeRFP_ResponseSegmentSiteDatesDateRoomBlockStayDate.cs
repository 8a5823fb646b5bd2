namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateRoomBlockStayDate {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StayDateRoom", IsNullable=false)]
        public RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateRoomBlockStayDateStayDateRoom[] StayDateRooms;
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public ParagraphType1[] Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateRoomBlockStayDateAvailabilityOptionType AvailabilityOptionType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailabilityOptionTypeSpecified;
    }
}
