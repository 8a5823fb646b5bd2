namespace webservices.amadeus {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class RFP_ResponseType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RFP_ResponseSegment", IsNullable=false)]
        public RFP_ResponseTypeRFP_ResponseSegment[] RFP_ResponseSegments;
        
        public RFP_ResponseTypeMessageID MessageID;
    }
}
