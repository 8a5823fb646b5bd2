namespace webservices.travelport
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class PrePayCustomer 
    {
        public PersonName PersonName;
        
        [System.Xml.Serialization.XmlElementAttribute("Email", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Email1[] Email;
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public typeStructuredAddress1[] Address;
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedTraveler")]
        public RelatedTraveler[] RelatedTraveler;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public LoyaltyCard1[] LoyaltyCard;
    }
}
