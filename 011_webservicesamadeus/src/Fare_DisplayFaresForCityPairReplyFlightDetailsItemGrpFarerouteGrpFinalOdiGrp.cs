namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFarerouteGrpFinalOdiGrp {
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFarerouteGrpFinalOdiGrpFinalOriginDestination finalOriginDestination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("routingDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFarerouteGrpFinalOdiGrpRoutingDetails[] lastOdiRoutingInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFarerouteGrpFinalOdiGrpDateAndTimeDetails[] lastOdiDateFlightMovement;
    }
}
