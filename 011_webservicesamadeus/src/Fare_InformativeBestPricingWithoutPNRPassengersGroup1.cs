namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public class Fare_InformativeBestPricingWithoutPNRPassengersGroup1 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("segmentControlDetails", IsNullable=false)]
        public Fare_InformativeBestPricingWithoutPNRPassengersGroupSegmentControlDetails[] segmentRepetitionControl;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("travellerDetails", IsNullable=false)]
        public Fare_InformativeBestPricingWithoutPNRPassengersGroupTravellerDetails[] travellersID;
        
        [System.Xml.Serialization.XmlElementAttribute("ptcGroup")]
        public Fare_InformativeBestPricingWithoutPNRPassengersGroupPtcGroup[] ptcGroup;
    }
}
