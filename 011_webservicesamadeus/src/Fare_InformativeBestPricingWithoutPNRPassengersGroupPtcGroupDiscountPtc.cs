namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public class Fare_InformativeBestPricingWithoutPNRPassengersGroupPtcGroupDiscountPtc {
        
        public string valueQualifier;
        
        public decimal value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified;
        
        public Fare_InformativeBestPricingWithoutPNRPassengersGroupPtcGroupDiscountPtcFareDetails fareDetails;
        
        public string identityNumber;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("pricingGroup", IsNullable=false)]
        public string[] fareTypeGrouping;
        
        [System.Xml.Serialization.XmlElementAttribute("rateCategory")]
        public string[] rateCategory;
    }
}
