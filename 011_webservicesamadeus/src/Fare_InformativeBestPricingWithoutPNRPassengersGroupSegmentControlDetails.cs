namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public class Fare_InformativeBestPricingWithoutPNRPassengersGroupSegmentControlDetails {
        
        public decimal quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;
        
        public decimal numberOfUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfUnitsSpecified;
        
        public decimal totalNumberOfItems;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNumberOfItemsSpecified;
    }
}
