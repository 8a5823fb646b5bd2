/*
 * User record with id, login, first name and e-mail, read from the JSON keys in its attributes.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueUser
{
    [JsonProperty("id")]
    public int Id { get; set; }
    [JsonProperty("login")]
    public string? Login { get; set; }
    [JsonProperty("firstname")]
    public string? FirstName { get; set; }
    [JsonProperty("mail")]
    public string? Email { get; set; }
}
