namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TMRQRR_11_1_1A")]
    public partial class MiniRule_GetFromPricingRecReplyMnrByPricingRecord
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mnrRulesInfoGrp")]
        public MiniRulesRegulPropertiesType1[] mnrRulesInfoGrp;

        /// <remarks/>
        public ItemReferencesAndVersionsType1 pricingRecordId;
    }
}
