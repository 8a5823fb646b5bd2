using System.Net;
using System.Net.Http.Json;
using EVDEFEN.TestDatabase;
using MivoNix.Common;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using EVDEFEN.ProcessInit;
using MivoNix.Client;
using Serilog.Events;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Travel.Tests;

/// <summary>
/// The travel client site as its Program builds it (on a test server), over a fresh database and
/// an in-process control core named in the instance file beside the tests.
/// </summary>
public class TravelClientTests : IAsyncLifetime
{
    private Microsoft.AspNetCore.Builder.WebApplication _core;
    private IHost _site;
    private string _cs;

    public async Task InitializeAsync()
    {
        _cs = TestDatabase.TestDatabase.Use();
        _core = await TestControlCore.StartAsync(LicenseTypeEnum.WebPax);
        File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), "instances.conf"),
            $"[Default]\nProvider=Npgsql\nConnectionString={_cs}\nCoreUrl={_core.Urls.First()}\n");
        File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), "appsettings.json"), "{}");
        // the chain of the site's Program.Main, on a test server
        _site = Host.CreateDefaultBuilder()
            .UseTgInitialization("EVDEFEN.Web.TravelClient", LogEventLevel.Fatal)
            .UseMivoNixClient(useWebInitializer: true)
            .ConfigureAppConfiguration((_, config) => config.AddJsonFile("appsettings.json", optional: false))
            .ConfigureWebHostDefaults(b => b.UseStartup<EVDEFEN.Web.TravelClient.Startup>().UseTestServer().UseContentRoot(Directory.GetCurrentDirectory()))
            .Build();
        await _site.StartAsync();
    }

    public async Task DisposeAsync()
    {
        await _site.StopAsync();
        _site.Dispose();
        await _core.DisposeAsync();
    }

    [Fact]
    public async Task Traveller_asks_access_by_pin_code_and_a_wrong_pin_is_refused()
    {
        var client = _site.GetTestClient();
        var asked = await client.PostAsJsonAsync("/api/Account/askaccessbypincode", new { email = "anna@example.com", lang = "en-GB" });
        Assert.Equal(HttpStatusCode.OK, asked.StatusCode);

        await using (var db = new NpgsqlConnection(_cs))
        {
            await db.OpenAsync();
            await using var cmd = new NpgsqlCommand("select activepincode from applicationuser where username = @u", db);
            cmd.Parameters.AddWithValue("u", "anna@example.com");
            Assert.Contains("HashedValue", (string)await cmd.ExecuteScalarAsync());
        }

        var wrong = await client.PostAsJsonAsync("/api/Account/signinbypincode", new { email = "anna@example.com", pincode = "000000" });
        Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);
        Assert.Contains("Wrong pincode", await wrong.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Settings_are_open_and_bookings_refuse_a_signed_out_caller()
    {
        var client = _site.GetTestClient();
        var settings = await client.GetStringAsync("/api/Settings");
        Assert.Contains("supportedCultures", settings);
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/api/Bookings")).StatusCode);
    }
}
