namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    public partial class Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpMonetaryValues
    {

        /// <remarks/>
        public string typeQualifier;

        /// <remarks/>
        public decimal amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;

        /// <remarks/>
        public string currency;
    }
}
