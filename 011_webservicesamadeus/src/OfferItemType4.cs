namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class OfferItemType4 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ServiceType6[] Service;
    }
}
