extern alias bot;
using System.Net;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using bot::TelegramBotApi;
using EVDEFEN.Auth.Data;
using Bunit;
using Microsoft.AspNetCore.Http;
using EVDEFEN.Auth.Components;
using SmtpServer;
using Xunit;

namespace EVDEFEN.Auth.Tests;

/// <summary>
/// The auth server as its Program joins it, on a fresh database made from db/auth.sql, its bot
/// talking to the Telegram stand-in.
/// </summary>
public sealed class AuthFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// Started synchronously because a field initializer cannot await. Its BaseUrl becomes
    /// AuthBot:BaseUrl, and its Messages are what the bot test reads.
    /// </summary>
    public readonly BotApiServer Bot = BotApiServer.StartAsync(0).GetAwaiter().GetResult();
    /// <summary>
    /// Collects the mails the app sends; its Port becomes EmailSender:Port.
    /// </summary>
    public readonly SmtpStandIn Smtp = new();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // The server connection comes from EVDEFEN_TEST_PG when set, else from a local default.
        // This connection is used only to create the test database.
        var server = Environment.GetEnvironmentVariable("EVDEFEN_TEST_PG") ?? "Host=127.0.0.1;Username=postgres;Password=postgres";
        // There is one database per process id, so test processes running at the same time do not
        // share one. Dropping first clears a database left by an earlier run that had the same id.
        var name = "evdefen_auth_test_" + Environment.ProcessId;
        using (var conn = new NpgsqlConnection(server))
        {
            conn.Open();
            new NpgsqlCommand($"DROP DATABASE IF EXISTS {name}", conn).ExecuteNonQuery();
            new NpgsqlCommand($"CREATE DATABASE {name}", conn).ExecuteNonQuery();
        }
        // The app's connection string names the new database. With pooling off, every closed
        // connection ends its server session instead of staying open in a pool.
        var cs = new NpgsqlConnectionStringBuilder(server) { Database = name, Pooling = false }.ConnectionString;
        // Walks up from the build output folder to the first folder holding Backend.slnx, where
        // db/auth.sql lives. If no such folder exists, dir becomes null and the loop throws.
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir!.FullName, "Backend.slnx"))) dir = dir.Parent;
        using (var conn = new NpgsqlConnection(cs))
        {
            conn.Open();
            // The whole schema script runs as one command text, which may hold many statements.
            new NpgsqlCommand(File.ReadAllText(Path.Combine(dir.FullName, "db", "auth.sql")), conn).ExecuteNonQuery();
        }
        builder.UseSetting("ConnectionStrings:Default", cs);
        builder.UseSetting("AuthBot:BaseUrl", Bot.BaseUrl.ToString());
        builder.UseSetting("EmailSender:SmtpHost", "127.0.0.1");
        builder.UseSetting("EmailSender:Port", Smtp.Port.ToString());
        builder.UseSetting("EmailSender:SecureSocketOptions", "None");
        builder.UseSetting("EmailSender:FromEmail", "auth@example.org");
    }
}

public class AuthTests(AuthFactory factory) : IClassFixture<AuthFactory>
{
    /// <summary>
    /// Sent both in the authorize request and in the code exchange; OAuth 2.0 requires the two to
    /// match.
    /// </summary>
    private const string Redirect = "http://127.0.0.1:5000/signin-oidc";

    /// <summary>
    /// Creates the user through the app's UserManager in a scope of its own. The test fails here if
    /// the password policy or a duplicate user name rejects the user.
    /// </summary>
    private async Task<ApplicationUser> CreateUserAsync(string email, string password)
    {
        using var scope = factory.Services.CreateScope();
        var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
        var user = new ApplicationUser { UserName = email, Email = email };
        Assert.True((await users.CreateAsync(user, password)).Succeeded);
        return user;
    }

    /// <summary>
    /// Always sets the client id but adds the client secret only if the form lacks one, so a test
    /// can pass a wrong secret. Returns the raw response for the caller to check.
    /// </summary>
    private static async Task<HttpResponseMessage> TokenAsync(HttpClient client, Dictionary<string, string> form)
    {
        form["client_id"] = "<client-id>";
        form.TryAdd("client_secret", "<client-secret>");
        return await client.PostAsync("connect/token", new FormUrlEncodedContent(form));
    }

    [Fact]
    public async Task TheControlClientGetsATokenForTheGuard_AWrongSecretIsRefused()
    {
        var client = factory.CreateClient();
        // The reply is read as JSON without a status check; if it has no access_token, GetProperty
        // throws and the test fails.
        var token = await (await TokenAsync(client, new() { ["grant_type"] = "client_credentials", ["scope"] = "openid offline_access guard" })).Content.ReadFromJsonAsync<JsonElement>();
        Assert.False(string.IsNullOrEmpty(token.GetProperty("access_token").GetString()));
        var wrong = await TokenAsync(client, new() { ["grant_type"] = "client_credentials", ["scope"] = "guard", ["client_secret"] = "wrong" });
        Assert.Equal(HttpStatusCode.Unauthorized, wrong.StatusCode);
    }

    [Fact]
    public async Task AUserSignsInAndTheClientGetsTheirTokens_AWrongPasswordIsRefused()
    {
        await CreateUserAsync("anna@example.org", "Anna-Pass1");
        // Redirects are not followed, so the test can read each Location itself. The client still
        // keeps cookies, so the sign-in carries into the authorize request.
        var browser = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        var authorize = "/connect/authorize?client_id=%3Cclient-id%3E&response_type=code&scope=openid%20email%20guard&redirect_uri=" + Uri.EscapeDataString(Redirect);

        // Each call fetches the login page again to get a fresh antiforgery token, then posts it
        // with the same ReturnUrl. The regex expects the hidden input's attributes in the order
        // name, type, value, and gives an empty token otherwise.
        async Task<HttpResponseMessage> LoginAsync(string password)
        {
            var pageResponse = await browser.GetAsync("Identity/Account/Login?ReturnUrl=" + Uri.EscapeDataString(authorize));
            var page = await pageResponse.Content.ReadAsStringAsync();
            Assert.True(pageResponse.IsSuccessStatusCode, page);
            var antiforgery = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            return await browser.PostAsync("Identity/Account/Login?ReturnUrl=" + Uri.EscapeDataString(authorize), new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["Input.Email"] = "anna@example.org", ["Input.Password"] = password, ["__RequestVerificationToken"] = antiforgery
            }));
        }

        // A wrong password gives the login page again with the error, not a redirect.
        Assert.Contains("Invalid login attempt", await (await LoginAsync("Wrong-Pass1")).Content.ReadAsStringAsync());
        var signedIn = await LoginAsync("Anna-Pass1");
        // A good password redirects to the ReturnUrl, which is the authorize request. Fetching
        // that with the sign-in cookie gives a redirect to Redirect, and its query holds the
        // authorization code.
        Assert.Equal(HttpStatusCode.Redirect, signedIn.StatusCode);
        var code = await browser.GetAsync(signedIn.Headers.Location);
        var query = System.Web.HttpUtility.ParseQueryString(code.Headers.Location!.Query);
        // Exchanging the code needs the same redirect_uri; TokenAsync adds the client secret.
        var tokens = await (await TokenAsync(browser, new() { ["grant_type"] = "authorization_code", ["code"] = query["code"]!, ["redirect_uri"] = Redirect }))
            .Content.ReadFromJsonAsync<JsonElement>();

        // The access token from the code exchange is sent as a bearer token to the userinfo
        // endpoint.
        var userinfo = new HttpRequestMessage(HttpMethod.Get, "connect/userinfo") { Headers = { Authorization = new("Bearer", tokens.GetProperty("access_token").GetString()) } };
        var claims = await (await browser.SendAsync(userinfo)).Content.ReadFromJsonAsync<JsonElement>();
        Assert.Equal("anna@example.org", claims.GetProperty("email").GetString());
    }

    [Fact]
    public async Task TheBotLinksATelegramChatToItsUserWithTheMailedToken_AWrongTokenIsRefused()
    {
        var user = await CreateUserAsync("boris@example.org", "Boris-Pass1");
        string token;
        using (var scope = factory.Services.CreateScope())
        {
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            // Read again through this scope's manager, since the returned user came from a scope
            // that is already disposed.
            user = (await users.FindByIdAsync(user.Id))!;
            // The telegram claim ties chat 5005 to the user. The token is made with the Telegram
            // provider and the telegram_verify purpose, and the bot must accept it for that user.
            await users.AddClaimAsync(user, new Claim("telegram", "5005"));
            token = await users.GenerateUserTokenAsync(user, "Telegram", "telegram_verify");
        }

        // Counts the messages in chat 5005, posts the text as a user message, then polls every 200
        // ms, at most 100 times (20 seconds), until a message is added. It returns the chat's last
        // message, which after a timeout is an older one, and Last throws if the chat has none.
        async Task<string> SayAsync(string text)
        {
            var before = factory.Bot.Messages.Count(m => m.ChatId == "5005");
            factory.Bot.AddUserMessage(5005, null, text);
            for (var i = 0; i < 100 && factory.Bot.Messages.Count(m => m.ChatId == "5005") == before; i++) await Task.Delay(200);
            return factory.Bot.Messages.Last(m => m.ChatId == "5005").Text;
        }

        Assert.Contains("verification token", await SayAsync("/start"));
        Assert.Equal("This is the wrong token.", await SayAsync("not-the-token"));
        Assert.Contains("linked", await SayAsync(token));
        using var check = factory.Services.CreateScope();
        var manager = check.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
        // A new scope reads the claims from the database, so the check sees what the bot's
        // handling stored.
        Assert.Contains(await manager.GetClaimsAsync((await manager.FindByIdAsync(user.Id))!), c => c.Type == "telegram_verified");
    }

    [Fact]
    public async Task ASignedInUserChangesTheirPassword_AWrongCurrentPasswordChangesNothing()
    {
        using var scope = factory.Services.CreateScope();
        var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
        var user = new ApplicationUser { UserName = "carl@example.org", Email = "carl@example.org" };
        Assert.True((await users.CreateAsync(user, "Carl-Pass1")).Succeeded);

        using var ctx = new BunitContext();
        // In Loose mode, JavaScript calls that were not set up return defaults instead of
        // throwing.
        ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        // The form's user is given only as a principal with a sub claim holding the user's id.
        ctx.Services.AddSingleton<IHttpContextAccessor>(new HttpContextAccessor
        {
            HttpContext = new DefaultHttpContext { User = new ClaimsPrincipal(new ClaimsIdentity([new Claim("sub", user.Id)], "test")) }
        });
        // Services the bUnit context lacks come from the app's scope, so the form uses the same
        // UserManager and database as the assertions.
        ctx.Services.AddFallbackServiceProvider(scope.ServiceProvider);

        async Task ChangeAsync(string old, string password)
        {
            // Each call renders a fresh form, so no state from an earlier submission carries over.
            var form = ctx.Render<ChangePasswordForm>();
            form.Find("#floatingOldPassword").Change(old);
            form.Find("#floatingNewPassword").Change(password);
            form.Find("#floatingConfirmPassword").Change(password);
            form.Find("form").Submit();
            // Waits a fixed 1.5 seconds for the submit handling to finish, as nothing here awaits
            // it.
            await Task.Delay(1500);
        }

        await ChangeAsync("Wrong-Pass1", "Carl-Pass2");
        // After a wrong current password the old password still works, so nothing was changed.
        Assert.True(await users.CheckPasswordAsync((await users.FindByIdAsync(user.Id))!, "Carl-Pass1"));
        await ChangeAsync("Carl-Pass1", "Carl-Pass2");
        Assert.True(await users.CheckPasswordAsync((await users.FindByIdAsync(user.Id))!, "Carl-Pass2"));
    }

    [Fact]
    public async Task ASignedInUserChangesTheirEmailByTheMailedLink_ATakenAddressIsRefused()
    {
        using var scope = factory.Services.CreateScope();
        var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
        var user = new ApplicationUser { UserName = "dora@example.org", Email = "dora@example.org" };
        Assert.True((await users.CreateAsync(user, "Dora-Pass1")).Succeeded);
        // A second user already holds the address the first user then asks for, which is the taken
        // case.
        await CreateUserAsync("erik@example.org", "Erik-Pass1");

        using var ctx = new BunitContext();
        ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        ctx.Services.AddSingleton<IHttpContextAccessor>(new HttpContextAccessor
        {
            HttpContext = new DefaultHttpContext { User = new ClaimsPrincipal(new ClaimsIdentity([new Claim("sub", user.Id)], "test")) }
        });
        ctx.Services.AddFallbackServiceProvider(scope.ServiceProvider);

        async Task AskAsync(string email)
        {
            var form = ctx.Render<ChangeEmailForm>();
            // WaitForElement retries until the input is in the markup, where Find would fail at
            // once.
            form.WaitForElement("#floatingNewEmail").Change(email);
            form.Find("form").Submit();
            await Task.Delay(1500);
        }

        await AskAsync("erik@example.org");
        // A taken address must not receive a confirmation mail.
        Assert.DoesNotContain(factory.Smtp.Messages, m => m.To.Contains("erik@example.org"));
        await AskAsync("dora.new@example.org");
        // the link goes to the new address, so only whoever reads that mailbox can confirm it
        Assert.DoesNotContain(factory.Smtp.Messages, m => m.To.Contains("dora@example.org"));
        // Assert.Single needs exactly one mail to the new address, so only one successful request
        // may be made.
        var mail = Assert.Single(factory.Smtp.Messages, m => m.To.Contains("dora.new@example.org"));
        // The body is quoted-printable, so soft line breaks (= before CRLF) are removed first to
        // keep the href in one piece. The single-quoted href is then taken and HTML-decoded, and
        // =3D is turned back into =. For example, ?a=3D1&amp;b=3D2 becomes ?a=1&b=2.
        var link = System.Net.WebUtility.HtmlDecode(Regex.Match(mail.Data.Replace("=\r\n", ""), "href='([^']+)'").Groups[1].Value).Replace("=3D", "=");
        // Only the path and query are kept, so the request goes to the in-memory server whatever
        // host the link names.
        var confirm = await factory.CreateClient().GetAsync(new Uri(link).PathAndQuery);
        Assert.Contains("Thank you for confirming your email change.", await confirm.Content.ReadAsStringAsync());
        using var check = factory.Services.CreateScope();
        // A new scope reads the user from the database rather than from the test's earlier scope.
        Assert.Equal("dora.new@example.org", (await check.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>().FindByIdAsync(user.Id))!.Email);
    }
}
