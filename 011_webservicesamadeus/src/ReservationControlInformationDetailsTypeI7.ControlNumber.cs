namespace webservices.amadeus
{
    public partial class ReservationControlInformationDetailsTypeI7
    {

        /// <remarks/>
        public string controlNumber;
    }
}
