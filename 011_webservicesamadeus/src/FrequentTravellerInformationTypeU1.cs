namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerInformationTypeU", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerInformationTypeU", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class FrequentTravellerInformationTypeU1
    {
        
        public FrequentTravellerIdentificationTypeU1 frequentTraveller;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerIdentificationTypeU", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerIdentificationTypeU", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class FrequentTravellerIdentificationTypeU1
    {
        
        public string companyId;

        public string membershipNumber;
    }
}
