namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPCBRQ_18_1_1A")]
    public partial class DiscountAndPenaltyInformationType4
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("discountPenaltyDetails")]
        public DiscountPenaltyMonetaryInformationType4[] discountPenaltyDetails;

        /// <remarks/>
        public string discountPenaltyQualifier;
    }
}
