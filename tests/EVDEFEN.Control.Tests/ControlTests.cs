using System.Net;
using Microsoft.AspNetCore.Authentication.OpenIdConnect;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Protocols;
using Microsoft.IdentityModel.Protocols.OpenIdConnect;
using Xunit;

namespace EVDEFEN.Control.Tests;

public class ControlTests
{
    // The control panel as Program builds it, on a fresh control database; the auth server's
    // endpoints are given instead of read from its discovery document.
    private sealed class ControlFactory : WebApplicationFactory<Program>
    {
        private readonly string _connectionString = TestDatabase.TestDatabase.Use();

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ControlDb:ConnectionString", _connectionString);
            builder.UseSetting("ReferenceDb:ConnectionString", _connectionString);
            builder.UseSetting("TgAuth:Url", "http://127.0.0.1:1/");
            builder.ConfigureServices(services => services.PostConfigure<OpenIdConnectOptions>(OpenIdConnectDefaults.AuthenticationScheme,
                options =>
                {
                    options.Configuration = new OpenIdConnectConfiguration { AuthorizationEndpoint = "http://127.0.0.1:1/connect/authorize" };
                    options.ConfigurationManager = new StaticConfigurationManager<OpenIdConnectConfiguration>(options.Configuration);
                }));
        }
    }

    [Fact]
    public async Task PageWithoutSignInSendsToAuthServer()
    {
        await using var factory = new ControlFactory();
        using var client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

        using var response = await client.GetAsync("/Hosts");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        var location = response.Headers.Location!.ToString();
        Assert.StartsWith("http://127.0.0.1:1/connect/authorize", location);
        Assert.Contains("client_id=", location);
        Assert.Contains("scope=openid", location);
    }
}
