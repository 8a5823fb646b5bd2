/*
 * Holds a traveler's given name, surname, birth date and passenger code under camelCase JSON keys.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement
{
    public class GetBookingTraveler
    {
        [JsonPropertyName("givenName")]
        public string? GivenName { get; set; }

        [JsonPropertyName("surname")]
        public string? Surname { get; set; }

        /// <summary>
        /// BirthDate stays a string, so no date parsing or format check runs when deserializing.
        /// </summary>
        [JsonPropertyName("birthDate")]
        public string? BirthDate { get; set; }

        [JsonPropertyName("passengerCode")]
        public string? PassengerCode { get; set; }
    }
}
