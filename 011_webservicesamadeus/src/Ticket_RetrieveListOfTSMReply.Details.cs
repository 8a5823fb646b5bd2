namespace webservices.amadeus
{
    public partial class Ticket_RetrieveListOfTSMReply
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("detailsOfRetrievedTSMs")]
        public Ticket_RetrieveListOfTSMReplyDetailsOfRetrievedTSMs[] detailsOfRetrievedTSMs;
    }
}
