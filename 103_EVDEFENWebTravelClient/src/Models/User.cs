/*
 * Carries a user's email and password; Json.NET reads and writes Email under that exact name.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using Newtonsoft.Json;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class User
    {
        [JsonProperty("Email")]
        public string Email { get; set; }

        public string Password { get; set; }
    }
}
