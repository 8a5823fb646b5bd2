namespace webservices.amadeus
{
    public partial class PNR_ReplySecurityInformation3
    {

        /// <remarks/>
        public PNR_ReplySecurityInformation3ResponsibilityInformation responsibilityInformation;
    }
}
