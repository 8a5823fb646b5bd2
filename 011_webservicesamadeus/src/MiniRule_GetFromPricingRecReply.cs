namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TMRQRR_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TMRQRR_11_1_1A", IsNullable=false)]
    public partial class MiniRule_GetFromPricingRecReply
    {

        /// <remarks/>
        public ErrorGroupType1 errorWarningGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mnrByPricingRecord")]
        public MiniRule_GetFromPricingRecReplyMnrByPricingRecord[] mnrByPricingRecord;
    }
}
