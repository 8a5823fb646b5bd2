namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FARQNQ_07_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/FARQNQ_07_1_1A", IsNullable=false)]
    public partial class Fare_CheckRules
    {

        /// <remarks/>
        public Fare_CheckRulesFareRule fareRule;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("flightQualification")]
        public Fare_CheckRulesFlightQualification[] flightQualification;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("itemNumber")]
        public Fare_CheckRulesItemNumberDetails[] itemNumber;

        /// <remarks/>
        public Fare_CheckRulesMsgType msgType;
    }
}
