/*
 * Maps an error's category and description from camelCase JSON keys into nullable strings; a
 * missing key leaves its property null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement
{
    public class BookingManagementError
    {
        [JsonPropertyName("category")]
        public string? Category { get; set; }

        [JsonPropertyName("description")]
        public string? Description { get; set; }
    }
}
