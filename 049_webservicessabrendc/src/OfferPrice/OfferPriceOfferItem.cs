/*
 * Has no properties; System.Text.Json writes instances as {}.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.OfferPrice
{
    public class OfferPriceOfferItem
    {
    }
}
