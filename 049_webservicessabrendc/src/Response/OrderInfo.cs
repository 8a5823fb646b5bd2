/*
 * Declares no properties, so it serializes as an empty JSON object and ignores incoming fields.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Response
{
    public class OrderInfo
    {
    }
}
