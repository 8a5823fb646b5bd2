namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateEventBlockEventDateEventDateFunctions {
        
        [System.Xml.Serialization.XmlElementAttribute("EventDateFunction")]
        public RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateEventBlockEventDateEventDateFunctionsEventDateFunction[] EventDateFunction;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChargeType;
    }
}
