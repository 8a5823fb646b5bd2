namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TKTRES_04_1_IA")]
    public partial class Ticket_ProcessETicketReplyDocumentGroupTaxInfoTaxDetails
    {

        /// <remarks/>
        public string currencyCode;

        /// <remarks/>
        public decimal rate;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("type")]
        public string[] type;
    }
}
