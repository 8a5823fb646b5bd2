namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    public partial class Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrp
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("itemNb")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpItemNb[] itemNb;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fareQualifItem")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpFareQualifItem[] fareQualifItem;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("monetaryGrp")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrp[] monetaryGrp;
    }
}
