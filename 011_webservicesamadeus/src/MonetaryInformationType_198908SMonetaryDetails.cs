namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    public partial class MonetaryInformationType_198908SMonetaryDetails : IMonetaryInformationDetails
    {

        /// <remarks/>
        public string typeQualifier;

        /// <remarks/>
        public string amount;

        /// <remarks/>
        public string currency;

        string IMonetaryInformationDetails.typeQualifier => this.typeQualifier;

        string IMonetaryInformationDetails.amount => this.amount;

        string IMonetaryInformationDetails.currency => this.currency;
    }
}
