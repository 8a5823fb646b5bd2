// Stand-in for the Gotenberg.Sharp.API.Client library (not served by NuGet here): HTML to PDF through a Gotenberg server's HTTP API.
namespace Gotenberg.Sharp.API.Client.Domain.Settings;

/// <summary>
/// Where the Gotenberg server is, how long a request may take, and optional basic-auth credentials.
/// </summary>
public class GotenbergSharpClientOptions
{
    public Uri ServiceUrl { get; set; } = new("http://localhost:3000");
    public Uri HealthCheckUrl { get; set; } = new("http://localhost:3000/health");
    public TimeSpan TimeOut { get; set; } = TimeSpan.FromMinutes(3);
    public string? BasicAuthUsername { get; set; }
    public string? BasicAuthPassword { get; set; }

    public override bool Equals(object? obj) =>
        obj is GotenbergSharpClientOptions o && Equals(ServiceUrl, o.ServiceUrl) && Equals(HealthCheckUrl, o.HealthCheckUrl)
        && TimeOut == o.TimeOut && BasicAuthUsername == o.BasicAuthUsername && BasicAuthPassword == o.BasicAuthPassword;

    public override int GetHashCode() => HashCode.Combine(ServiceUrl, HealthCheckUrl, TimeOut, BasicAuthUsername, BasicAuthPassword);
}
