namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class PostalAddressType8 {
        
        public string LabelText;
        
        [System.Xml.Serialization.XmlElementAttribute("StreetText")]
        public string[] StreetText;
        
        public string BuildingRoomText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PO_BoxCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PostalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CityName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountrySubDivisionName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
        
        public string CountryCode;
    }
}
