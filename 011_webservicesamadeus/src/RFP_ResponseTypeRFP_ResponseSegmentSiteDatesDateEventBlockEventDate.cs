namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateEventBlockEventDate {
        
        public RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateEventBlockEventDateEventDateFunctions EventDateFunctions;
        
        public EventChargeType EventCharges;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
    }
}
