namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    public partial class Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupMonetaryInformation : IMonetaryInformation
    {

        /// <remarks/>
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupMonetaryInformationMonetaryDetails monetaryDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupMonetaryInformationMonetaryDetails[] otherMonetaryDetails;

        IMonetaryInformationDetails IMonetaryInformation.monetaryDetails => this.monetaryDetails;

        IMonetaryInformationDetails[] IMonetaryInformation.otherMonetaryDetails => this.otherMonetaryDetails;
    }
}
