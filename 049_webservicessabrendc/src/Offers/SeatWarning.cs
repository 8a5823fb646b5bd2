/*
 * Empty class; every instance serializes to an empty object.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Offers
{
    public class SeatWarning
    {
    }
}
