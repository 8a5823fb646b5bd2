namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class RFP_TransientDetailsType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RFP_TransientResponse", IsNullable=false)]
        public RFP_TransientResponseType[] RFP_TransientResponses;
        
        public RFP_TransientDetailsTypeMessageID MessageID;
    }
}
