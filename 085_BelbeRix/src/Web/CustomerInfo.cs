namespace BelbeRix.Web;

/// <summary>
/// What a deployment shows of itself: its logo, a file named after the application under
/// content/img/logo.
/// </summary>
public class CustomerInfo
{
    public string Logo { get; init; }

    public static CustomerInfo Get(string appName) => new() { Logo = $"{appName}.png" };
}
