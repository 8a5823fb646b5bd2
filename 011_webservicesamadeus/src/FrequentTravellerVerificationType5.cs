namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerVerificationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerVerificationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class FrequentTravellerVerificationType5
    {
        
        public string actionRequest;
        
        public CompanyIdentificationType5 company;

        public ProductAccountDetailsType5 account;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyIdentificationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class CompanyIdentificationType5
    {
        
        public string code;
        
        public string partnerCode;

        public string otherPartnerCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductAccountDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductAccountDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ProductAccountDetailsType5
    {
        
        public string numberQualifier;

        public string number;
    }
}
