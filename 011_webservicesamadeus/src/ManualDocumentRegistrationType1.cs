namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ManualDocumentRegistrationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ManualDocumentRegistrationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ManualDocumentRegistrationType1
    {
        
        public string passengerType;
        
        public ManualDocumentType1 document;
        
        public string freeflow;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ManualDocumentType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ManualDocumentType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ManualDocumentType1
    {
        
        public string companyId;
        
        public string ticketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ticketNumberCd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lastConjuction;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lastConjuctionCD;
    }
}
