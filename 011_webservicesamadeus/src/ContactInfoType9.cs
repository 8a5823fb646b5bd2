namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class ContactInfoType9 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoID;
        
        public string ContactTypeText;
        
        public bool ContactRefusedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactRefusedIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public PhoneType8[] Phone;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
        public OtherAddressType8[] OtherAddress;
        
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressType8[] EmailAddress;
        
        public IndividualType8 Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
        public PostalAddressType8[] PostalAddress;
    }
}
