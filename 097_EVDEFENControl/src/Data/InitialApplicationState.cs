/*
 * Carries optional access and refresh tokens given to the application.
 */
namespace EVDEFEN.Control.Data;

public class InitialApplicationState
{
    public string? AccessToken { get; set; }

    public string? RefreshToken { get; set; }
}
