namespace EVDEFEN.Auth.ViewModels.Shared;

/// <summary>
/// The OpenID Connect error the error page shows.
/// </summary>
public class ErrorViewModel
{
    public string? Error { get; set; }

    public string? ErrorDescription { get; set; }
}
