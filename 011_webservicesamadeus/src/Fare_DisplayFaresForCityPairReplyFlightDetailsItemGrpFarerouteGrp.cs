namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFarerouteGrp {
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFarerouteGrpInfoForFareRoute infoForFareRoute;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("farerouteTransportService")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFarerouteGrpFarerouteTransportService[] farerouteTransportService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("finalOdiGrp")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFarerouteGrpFinalOdiGrp[] finalOdiGrp;
    }
}
