namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateRoomBlockStayDateStayDateRoom {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Rate", IsNullable=false)]
        public RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateRoomBlockStayDateStayDateRoomRate[] Rates;
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public ParagraphType1[] Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NumberOfUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfUnitsSpecified;
    }
}
