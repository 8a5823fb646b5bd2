namespace BelbeRix.Web;

/// <summary>
/// The customer an application name stands for, and the logo file (under content/img/logo)
/// the site shows for it.
/// </summary>
public class CustomerInfo
{
    public string Name { get; init; }

    public string Logo { get; init; }

    public static CustomerInfo Get(string appName) =>
        new() { Name = appName, Logo = $"{(string.IsNullOrWhiteSpace(appName) ? "default" : appName.ToLowerInvariant())}.png" };
}
