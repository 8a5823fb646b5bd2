namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TKTREQ_04_1_IA")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TKTREQ_04_1_IA", IsNullable=false)]
    public partial class Ticket_ProcessETicket
    {

        /// <remarks/>
        public Ticket_ProcessETicketMsgActionDetails msgActionDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ticketInfoGroup")]
        public Ticket_ProcessETicketTicketInfoGroup[] ticketInfoGroup;
    }
}
