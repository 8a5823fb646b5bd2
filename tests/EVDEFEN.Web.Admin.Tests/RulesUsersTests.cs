/*
 * Exercises several admin APIs against the shared database. Each test seeds rows with raw SQL
 * through SqlAsync, or through the application's own types, and signs in through the fixture. It
 * then calls the HTTP endpoints and checks both the reply and what later calls return. Most
 * refusals are checked by status code, 400 or 500. The issue API is the exception: its refusal
 * arrives as an OK reply carrying an error field.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// Users, carriers, tax and rule sets, calendar, journal, system changes, search, support and issues,
/// through the web admin as Program builds it, signed in, on data the tests store.
/// </summary>
public class RulesUsersTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    /// <summary>
    /// An assembly-qualified "type, assembly" name. It is sent as fullRuleType to get a template
    /// and, escaped, as the list's rulesType filter.
    /// </summary>
    private const string CommissionRules = "EVDEFEN.Travel.Processor.Commissions.CommissionAgreement, EVDEFEN.Travel";

    /// <summary>
    /// Asserts OK with the body as the failure message, then reads the body again to parse it for
    /// the caller.
    /// </summary>
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        Assert.True(answer.StatusCode == HttpStatusCode.OK, await answer.Content.ReadAsStringAsync());
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>
    /// Opens a new connection on each call and runs the text as given, with no parameters, so
    /// callers put every value into the SQL itself.
    /// </summary>
    private static async Task SqlAsync(string sql)
    {
        await using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        await db.OpenAsync();
        await using var command = new NpgsqlCommand(sql, db);
        await command.ExecuteNonQueryAsync();
    }

    [Fact]
    public async Task A_user_changes_own_settings_and_password_only_with_the_right_old_one()
    {
        // Stores a user whose password hash matches the fixture's shared password, so that
        // SignInAsync can log in as "clerk".
        await SqlAsync("INSERT INTO ApplicationUser (Id, ApplicationUserRole, UserName, Email, Password, IsApproved) VALUES "
                       + $"(gen_random_uuid(), 1, 'clerk', 'clerk@example.com', '{BCrypt.Net.BCrypt.HashPassword(WebAdminFixture.Password, BCrypt.Net.SaltRevision.Revision2A)}', true)");
        var clerk = await app.SignInAsync("clerk");
        // The raw user object is parsed into a mutable JsonNode. One field can then be changed and
        // the whole user posted back to update.
        var user = System.Text.Json.Nodes.JsonNode.Parse((await JsonAsync(await clerk.PostAsync("/en-GB/account-api/my-settings", null))).GetProperty("user").GetRawText())!;
        user["FirstName"] = "Clara";
        await JsonAsync(await clerk.PostAsync("/en-GB/account-api/my-settings/update", new StringContent(user.ToJsonString(), System.Text.Encoding.UTF8, "application/json")));
        Assert.Equal("Clara", (await JsonAsync(await clerk.PostAsync("/en-GB/account-api/my-settings", null))).GetProperty("user").GetProperty("FirstName").GetString());

        // The wrong old password is tried first, because once the right one succeeds the old
        // password no longer works. The expected codes are 400 and then 200.
        foreach (var (old, status) in new[] { ("wrong", HttpStatusCode.BadRequest), (WebAdminFixture.Password, HttpStatusCode.OK) })
            Assert.Equal(status, (await clerk.PostAsJsonAsync("/en-GB/account-api/my-settings/change-password", new { UserId = user["Id"]!.GetValue<string>(), OldVersion = old, NewVersion = "Secret2x!", ConfirmNewVersion = "Secret2x!" })).StatusCode);
        // A sign-in given no password argument must no longer reach "me", while one with the new
        // password must.
        Assert.Equal(HttpStatusCode.Unauthorized, (await (await app.SignInAsync("clerk")).GetAsync("/en-GB/account-api/me")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await (await app.SignInAsync("clerk", "Secret2x!")).GetAsync("/en-GB/account-api/me")).StatusCode);
    }

    [Fact]
    public async Task Carrier_rules_sets_are_created_enabled_and_listed()
    {
        // Carriers are stored first so that the rules list can put their names into the titles.
        await SqlAsync("INSERT INTO Carrier (Code, Name) VALUES ('SK', 'Scandinavian Airlines'), ('AY', 'Finnair')");
        var admin = await app.SignInAsync("admin");
        // "rules/new" returns a template rules set as a JSON string. It is parsed once and reused,
        // with only CarrierCode changed before each create. Create replies with the new set's id
        // in Message.
        var rulesSet = System.Text.Json.Nodes.JsonNode.Parse((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/carrier-api/rules/new", new { fullRuleType = CommissionRules }))).GetProperty("RulesSetJson").GetString()!)!;
        var ids = new List<string>();
        foreach (var carrier in new[] { "SK", "AY" })
        {
            rulesSet["CarrierCode"] = carrier;
            ids.Add((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/carrier-api/rules/create", new { rulesSetJson = rulesSet.ToJsonString() }))).GetProperty("Message").GetString()!);
        }
        // Only the first set is enabled, so the list expects it active and the other inactive.
        await JsonAsync(await admin.PostAsync($"/en-GB/carrier-api/rules/{ids[0]}/enable", null));
        // An empty rulesSetJson makes create fail with 500.
        Assert.Equal(HttpStatusCode.InternalServerError, (await admin.PostAsJsonAsync("/en-GB/carrier-api/rules/create", new { rulesSetJson = "" })).StatusCode);

        // Sorting by CarrierCode puts AY first, even though it was created second. TotalCount 2
        // holds only while no other test stores sets of this rule type.
        var list = await JsonAsync(await admin.GetAsync($"/en-GB/carrier-api/rules?rulesType={Uri.EscapeDataString(CommissionRules)}&sort=CarrierCode"));
        Assert.Equal(2, list.GetProperty("TotalCount").GetInt32());
        Assert.Equal(new[] { ("AY (000) Finnair", false), ("SK (000) Scandinavian Airlines", true) },
            list.GetProperty("Items").EnumerateArray().Select(n => n.GetProperty("RulesSet")).Select(n => (n.GetProperty("Title").GetString(), n.GetProperty("IsActive").GetBoolean())));
    }

    [Fact]
    public async Task Tax_rules_sets_and_refund_settings_are_saved_and_listed()
    {
        var admin = await app.SignInAsync("admin");
        // Each update replies with the set's page url, the same path without "-api". YQ is saved
        // before SE.
        foreach (var (code, title) in new[] { ("YQ", "Carrier surcharge"), ("SE", "Swedish aviation tax") })
            Assert.Equal($"/en-GB/taxes/rules/{code}", (await JsonAsync(await admin.PostAsJsonAsync($"/en-GB/tax-api/rules/{code}/update", new { rulesSetJson = JsonSerializer.Serialize(new { TaxCode = code, Title = title, IsActive = true }) }))).GetProperty("rulesSetUrl").GetString());
        // An empty rulesSetJson fails with 500 here too.
        Assert.Equal(HttpStatusCode.InternalServerError, (await admin.PostAsJsonAsync("/en-GB/tax-api/rules/XX/update", new { rulesSetJson = "" })).StatusCode);
        // Refund settings list one carrier as a refundable exception, which the rules list reply
        // carries back under settings.
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/tax-api/refund-settings", new { taxRefundableByDefault = false, taxRefundableFromCarrierInfo = true, exceptions = new { refundable = new[] { "SK" } } }));

        var list = await JsonAsync(await admin.GetAsync("/en-GB/tax-api/rules?sort=TaxCode"));
        // Sorting by TaxCode returns SE before YQ, the reverse of the save order.
        Assert.Equal(new[] { "SE", "YQ" }, list.GetProperty("rulesSetList").EnumerateArray().Select(n => n.GetProperty("RulesSet").GetProperty("TaxCode").GetString()));
        Assert.Equal("SK", list.GetProperty("settings").GetProperty("exceptions").GetProperty("refundable")[0].GetString());
        // Details are fetched by POST, and rulesSetJson comes back as a string, so it is checked
        // by containment.
        var details = await JsonAsync(await admin.PostAsync("/en-GB/tax-api/rules/YQ", null));
        Assert.Contains("Carrier surcharge", details.GetProperty("rulesSetJson").GetString());
    }

    [Fact]
    public async Task A_country_calendar_keeps_its_special_days()
    {
        // The country row lets get-country resolve "NO". Its reply's id is the calendar id the
        // following calls use.
        await SqlAsync("INSERT INTO Country (ISO2, ISO3, ISONumeric, Name) VALUES ('NO', 'NOR', 578, 'Norway')");
        var admin = await app.SignInAsync("admin");
        var calendarId = (await JsonAsync(await admin.PostAsJsonAsync("/en-GB/calendar-api/get-country", new { countryCode = "NO" }))).GetProperty("id").GetString();
        // Two special days are saved, one yearly and one not, each with an empty weekday list.
        foreach (var (date, description, yearly) in new[] { ("2026-12-24", "Christmas Eve", true), ("2026-12-31", "New Year's Eve", false) })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/calendar-api/day/update", new { calendarId, date, description, yearlyDay = yearly, weekdayJson = "[]" }));
        // An update with only a date, without description, yearly flag or weekday list, fails with
        // 500.
        Assert.Equal(HttpStatusCode.InternalServerError, (await admin.PostAsJsonAsync("/en-GB/calendar-api/day/update", new { calendarId, date = "2026-12-25" })).StatusCode);

        var days = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/calendar-api/get-days", new { calendarId, start = "2026-12-01", end = "2027-01-31" }));
        // The range covers both days, which are expected in date order with the yearly flags as
        // saved.
        Assert.Equal(new[] { ("Christmas Eve", true), ("New Year's Eve", false) }, days.EnumerateArray().Select(n => (n.GetProperty("Description").GetString(), n.GetProperty("YearlyDay").GetBoolean())));
        // A second lookup of the same country also returns its name.
        Assert.Equal("Norway", (await JsonAsync(await admin.PostAsJsonAsync("/en-GB/calendar-api/get-country", new { countryCode = "NO" }))).GetProperty("name").GetString());
    }

    [Fact]
    public async Task Journal_events_and_system_changes_are_listed_newest_first()
    {
        // Each table gets two rows, the older one an hour back and inserted first, so newest-first
        // order reverses the insertion order.
        await SqlAsync("INSERT INTO JournalEvent (EventType, EntityId, LastSaveBy, EntityName, LastSave) VALUES (2, 'ABC123@Amadeus', 'admin', 'Stockholm office', now() - interval '1 hour'), (1, 'DEF456@Sabre', 'admin', 'Refund scheme', now());"
                       + "INSERT INTO ChangeJournal (TypeName, ObjectId, ChangeType, UserName, EventTime, Changes) VALUES ('SysSetting', 'JournalTestSetting', 'Added', 'admin', now() - interval '1 hour', '[]'), ('SysSetting', 'JournalTestSetting', 'Changed', 'admin', now(), '[]')");
        var admin = await app.SignInAsync("admin");
        // limit=1 returns only the newest event, while totalCount still counts both.
        var events = await JsonAsync(await admin.GetAsync("/en-GB/journal-api/events?limit=1"));
        // The newest row, stored with EventType 1, is expected back with its type named
        // "DraftChanged".
        Assert.Equal(("DraftChanged", "Refund scheme"), (events.GetProperty("items")[0].GetProperty("eventType").GetString(), events.GetProperty("items")[0].GetProperty("entityName").GetString()));
        Assert.Equal(2, events.GetProperty("totalCount").GetInt32());

        var changes = await JsonAsync(await admin.GetAsync("/en-GB/system-changes-api/index?search=JournalTestSetting"));
        // Searching by the object id returns its two changes newest first: "Changed", then
        // "Added".
        Assert.Equal(new[] { "Changed", "Added" }, changes.GetProperty("items").EnumerateArray().Select(n => n.GetProperty("ChangeType").GetString()));
    }

    [Fact]
    public async Task Magic_urls_greet_a_fresh_link_and_turn_away_an_expired_one()
    {
        var admin = await app.SignInAsync("admin");
        // The template has the hello message switched on and one "en-gb" part. Its first and last
        // texts come back later as the welcome and the expired message.
        var template = new BrivoLio.TextTemplates.MagicUrlHandlerMessagesTemplate(true) { UseHelloMessage = true };
        template.Templates.Add("en-gb", new BrivoLio.TextTemplates.MagicUrlHandlerMessagesTemplatePart("Welcome back", "Done", "Failed", "Already used", "This link has expired"));
        var guids = new List<string>();
        // The variable and links are saved through the application's own data context, so the
        // magic url endpoints read them as stored objects.
        await using (var context = new BrivoLio.DataContext("test"))
        {
            // The variable's FullId is passed to each link's handler, which ties the links to it.
            var variable = new BrivoLio.Variables.CustomVariable("MagicStart", new EVDEFEN.Travel.Variables.MagicStartSchemeVariableSource { Template = template }, default, default);
            Assert.True(variable.Save(context));
            // One link expires a day from now and one expired a day ago. Their guids are
            // upper-cased as the url path uses them.
            foreach (var expires in new[] { DateTime.UtcNow.AddDays(1), DateTime.UtcNow.AddDays(-1) })
            {
                var link = new BrivoLio.MagicUrl.MagicUrl(new EVDEFEN.Travel.Variables.StartSchemeMagicUrlHandler(variable.FullId, "MagicStart", "en-GB", "logo.png", null), "http://localhost/") { ExpireDate = expires };
                Assert.True(link.Save(context));
                guids.Add(link.MagicGuid.ToString().ToUpperInvariant());
            }
        }

        var fresh = await JsonAsync(await admin.PostAsync($"/magicurl-api/{guids[0]}/get-handler", null));
        // A fresh link shows the template's welcome text, while the "Execute" label is not one of
        // the template's texts.
        Assert.Equal(("Welcome back", "Execute"), (fresh.GetProperty("welcomeMessage").GetString(), fresh.GetProperty("executeButtonLabel").GetString()));
        var expired = await JsonAsync(await admin.PostAsync($"/magicurl-api/{guids[1]}/get-handler", null));
        // An expired link answers with the template's expiry text as the immediate action message.
        Assert.Equal("This link has expired", expired.GetProperty("immediatelyActionMessage").GetString());
        // An unknown guid fails with 500. The magicurl-api route has no culture prefix.
        Assert.Equal(HttpStatusCode.InternalServerError, (await admin.PostAsync($"/magicurl-api/{Guid.NewGuid().ToString().ToUpperInvariant()}/get-handler", null)).StatusCode);
    }

    [Fact]
    public async Task Search_suggests_settings_and_refuses_a_missing_type()
    {
        var admin = await app.SignInAsync("admin");
        var settings = await JsonAsync(await admin.GetAsync("/en-GB/search-api/typeahead?type=system-settings"));
        // The system-settings typeahead must include ClientRootUrl among its setting codes.
        Assert.Contains(settings.EnumerateArray(), n => n.GetProperty("settingCode").GetString() == "ClientRootUrl");
        // scheme-dependencies replies with an empty array here, and leaving out type fails with
        // 500.
        Assert.Equal(0, (await JsonAsync(await admin.GetAsync("/en-GB/search-api/typeahead?type=scheme-dependencies"))).GetArrayLength());
        Assert.Equal(HttpStatusCode.InternalServerError, (await admin.GetAsync("/en-GB/search-api/typeahead")).StatusCode);
    }

    [Fact]
    public async Task Issues_list_the_watchers_and_refuse_an_issue_without_subject()
    {
        // Two back-office users are stored without passwords, only so they can be listed as
        // watchers.
        await SqlAsync("INSERT INTO ApplicationUser (Id, ApplicationUserRole, UserName, Email, IsApproved, IsBackofficeUser, FirstName, LastName) VALUES "
                       + "(gen_random_uuid(), 1, 'desk1', 'desk1@example.com', true, true, 'Anna', 'Berg'), (gen_random_uuid(), 1, 'desk2', 'desk2@example.com', true, true, 'Carl', 'Dahl')");
        var admin = await app.SignInAsync("admin");
        var watchers = await JsonAsync(await admin.GetAsync("/en-GB/issue-api/v2/watchers?includeOwnStaff=true"));
        // With own staff included, watchers are listed by full name, first then last, in this
        // order.
        Assert.Equal(new[] { "Anna Berg", "Carl Dahl" }, watchers.GetProperty("watchers").EnumerateArray().Select(n => n.GetProperty("FullName").GetString()));

        // A multipart form with an empty Subject but a message.
        var issue = new MultipartFormDataContent { { new StringContent(""), "Subject" }, { new StringContent("The refund failed"), "Message" } };
        // The refusal comes in an OK reply, since JsonAsync asserts OK, and its text is in the
        // error field.
        var refused = await JsonAsync(await admin.PostAsync("/en-GB/issue-api/v2/add-issue", issue));
        Assert.Equal("Subject is empty.", refused.GetProperty("error").GetString());
    }
}
