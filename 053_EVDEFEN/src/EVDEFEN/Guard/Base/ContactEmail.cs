/*
 * Pairs an email address with its source; both Newtonsoft.Json and System.Text.Json build it
 * through the marked constructor.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.Guard.Base;

public class ContactEmail
{
    [Newtonsoft.Json.JsonConstructor]
    [JsonConstructor]
    public ContactEmail(string email, string source)
    {
        Email = email;
        Source = source;
    }
    
    
    public string Email { get; set; }
    public string Source { get; set; }
}
