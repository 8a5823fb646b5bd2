namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class TravelAgentType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TravelAgentID;
        
        public AgencyTypeCodeType6 TypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
    }
}
