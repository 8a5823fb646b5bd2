namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    public partial class Ticket_DisplayTSTReplyFareListFareDataInformation
    {

        /// <remarks/>
        public Ticket_DisplayTSTReplyFareListFareDataInformationFareDataMainInformation fareDataMainInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fareDataSupInformation")]
        public Ticket_DisplayTSTReplyFareListFareDataInformationFareDataSupInformation[] fareDataSupInformation;
    }
}
