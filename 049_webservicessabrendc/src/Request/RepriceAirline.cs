/*
 * Declares no members, so it always serializes to {}.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class RepriceAirline
    {
    }
}
