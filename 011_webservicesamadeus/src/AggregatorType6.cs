namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class AggregatorType6 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AggregatorID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType9[] ContactInfo;
    }
}
