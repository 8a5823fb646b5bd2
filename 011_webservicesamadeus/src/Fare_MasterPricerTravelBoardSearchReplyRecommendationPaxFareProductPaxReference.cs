namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBR_24_6_1A")]
    public partial class Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductPaxReference
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ptc")]
        public string[] ptc;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("traveller")]
        public Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProductPaxReferenceTraveller[] traveller;
    }
}
