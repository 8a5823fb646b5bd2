/*
 * Form-bindable copy of a configuration credential; User and Password are required, and Signature,
 * Pcc and Organization are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Control.Data;

public class SimpleCredentialData
{
    public SimpleCredentialData ()
    {

    }

    public SimpleCredentialData ( Configuration.SimpleCredential simpleCredential )
    {
        User = simpleCredential.User;
        Password = simpleCredential.Password;
        Signature = simpleCredential.Signature;
        Pcc = simpleCredential.Pcc;
        Organization = simpleCredential.Organization;
    }

    [Required]
    public string? User { get; set; }
    [Required]
    public string? Password { get; set; }
    public string? Signature { get; set; }
    public string? Pcc { get; set; }
    public string? Organization { get; set; }
}
