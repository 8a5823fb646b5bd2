namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TMRCRR_11_1_1A")]
    public partial class MiniRule_GetFromPricingReplyMnrByFareRecommendation
    {

        /// <remarks/>
        public MiniRule_GetFromPricingReplyMnrByFareRecommendationFareRecommendation fareRecommendation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mnrRulesInfoGrp")]
        public MiniRulesRegulPropertiesType2[] mnrRulesInfoGrp;
    }
}
