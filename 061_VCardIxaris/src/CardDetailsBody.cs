/*
 * JSON body holding a card's number, CVV, start and expiry month and year, balance and currency,
 * all as strings named exactly like their JSON keys.
 */
namespace VCard.Ixaris
{
    public class CardDetailsBody
    {
        public string cardNumber { get; set; }
        public string cvv { get; set; }
        public string startDateMonth { get; set; }
        public string startDateYear { get; set; }
        public string expiryDateMonth { get; set; }
        public string expiryDateYear { get; set; }
        public string actualBalance { get; set; }
        public string currency { get; set; }
    }
}
