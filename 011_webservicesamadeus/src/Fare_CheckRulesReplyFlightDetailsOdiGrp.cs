namespace webservices.amadeus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FARQNR_07_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Fare_CheckRulesReplyFlightDetailsOdiGrp
    {

        /// <remarks/>
        public Fare_CheckRulesReplyFlightDetailsOdiGrpOriginDestination originDestination;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("flightDateAndTime")]
        public Fare_CheckRulesReplyFlightDetailsOdiGrpFlightDateAndTime[] flightDateAndTime;

        /// <remarks/>
        public Fare_CheckRulesReplyFlightDetailsOdiGrpFlightErrorText flightErrorText;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("monGrp")]
        public Fare_CheckRulesReplyFlightDetailsOdiGrpMonGrp[] monGrp;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("routingGrp")]
        public Fare_CheckRulesReplyFlightDetailsOdiGrpRoutingGrp[] routingGrp;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ixteLixoductGrp")]
        public Fare_CheckRulesReplyFlightDetailsOdiGrpIxteLixoductGrp[] ixteLixoductGrp;
    }
}
