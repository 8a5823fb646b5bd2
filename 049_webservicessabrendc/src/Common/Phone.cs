/*
 * Declares no members, so it serializes as an empty object.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class Phone
    {
    }
}
