namespace webservices.amadeus
{
    public partial class PNR_ReplySecurityInformation3SecondRpInformation
    {

        /// <remarks/>
        public string creationOfficeId;

        /// <remarks/>
        public string agentSignature;

        /// <remarks/>
        public string creatorIataCode;
    }
}
