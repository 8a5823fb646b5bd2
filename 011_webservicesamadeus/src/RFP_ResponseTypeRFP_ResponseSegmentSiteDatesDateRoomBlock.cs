namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateRoomBlock {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StayDate", IsNullable=false)]
        public RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateRoomBlockStayDate[] StayDates;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
        public FeeType1[] Fees;
        
        [System.Xml.Serialization.XmlElementAttribute("Comments")]
        public ParagraphType1[] Comments;
    }
}
