namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    public partial class MonetaryInformationType4 : IMonetaryInformation
    {

        /// <remarks/>
        public MonetaryInformationDetailsType1 monetaryDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public MonetaryInformationDetailsType1[] otherMonetaryDetails;

        IMonetaryInformationDetails IMonetaryInformation.monetaryDetails => this.monetaryDetails;

        IMonetaryInformationDetails[] IMonetaryInformation.otherMonetaryDetails => this.otherMonetaryDetails;
    }
}
