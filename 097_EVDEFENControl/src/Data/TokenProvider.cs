/*
 * Holds the current access and refresh tokens, each possibly null.
 */
namespace EVDEFEN.Control.Data;

public class TokenProvider
{
    public string? AccessToken { get; set; }

    public string? RefreshToken { get; set; }
}
