/*
 * Drives the administration API through a client signed in as admin, using the WebAdminFixture
 * that the class shares across its tests. Each test creates records through a create or save
 * endpoint and checks that a taken or empty input is refused. It then finds the new records in a
 * list, reads one back, edits it through the update endpoint and reads the change back. Users,
 * places and templates are also deleted at the end. List checks use Assert.Subset, because the
 * shared database holds other rows too.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// Users, offices, places, carriers and e-mail templates of the administration API (AdministrationApiController).
/// </summary>
public class AdministrationTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    /// <summary>
    /// The body is read before OK is asserted, so a failing status shows the server's reply in the
    /// assertion message.
    /// </summary>
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, body);
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Users_are_created_listed_updated_and_deleted_and_a_taken_login_refused()
    {
        var admin = await app.SignInAsync("admin");
        var ids = new List<string>();
        // Creates two users with the same last name and role. Each reply's UserId is kept for the
        // read, update and deletes below.
        foreach (var login in new[] { "olga", "per" })
            ids.Add((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/users/create", new { Login = login, Email = login + "@example.com", FirstName = login, LastName = "Lund", Password = "Secret1x!", ConfirmPassword = "Secret1x!", CultureId = "en-GB", Roles = new[] { "CustomerService" } }))).GetProperty("UserId").GetString()!);
        // A second create with the first login must not succeed; any status other than OK is
        // accepted.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/administration-api/users/create", new { Login = "olga", Email = "olga2@example.com", Password = "Secret1x!", ConfirmPassword = "Secret1x!" })).StatusCode);

        // one page of 25: each class's fixture stores its own admin and agent without first names, which fill it sorted by first name ascending
        var list = await JsonAsync(await admin.GetAsync("/en-GB/administration-api/users?sort=name&desc=true"));
        // The page may hold other users as well, so the check is only that both new logins are
        // present, not their order.
        Assert.Subset(list.GetProperty("Collection").EnumerateArray().Select(e => e.GetProperty("Login").GetString()).ToHashSet(), new HashSet<string?> { "olga", "per" });

        // Reads the first user by POST and keeps its User object as a mutable JSON node. The
        // update therefore sends back every field unchanged except LastName.
        var user = System.Text.Json.Nodes.JsonNode.Parse((await JsonAsync(await admin.PostAsync($"/en-GB/administration-api/users/{ids[0]}", null))).GetProperty("User").GetRawText())!;
        user["LastName"] = "Berg";
        await JsonAsync(await admin.PostAsync("/en-GB/administration-api/users/update", new StringContent(user.ToJsonString(), System.Text.Encoding.UTF8, "application/json")));
        // Reading the user again shows that the update was stored, not only echoed in the reply.
        Assert.Equal("Berg", (await JsonAsync(await admin.PostAsync($"/en-GB/administration-api/users/{ids[0]}", null))).GetProperty("User").GetProperty("LastName").GetString());

        // Both users are deleted; a reply other than OK fails the test through JsonAsync.
        foreach (var id in ids)
            await JsonAsync(await admin.PostAsync($"/en-GB/administration-api/users/{id}/delete", null));
        // The search looks for the login with its quotes, so it matches the JSON value exactly and
        // not a longer login that merely contains it.
        Assert.DoesNotContain("\"per\"", await (await admin.GetAsync("/en-GB/administration-api/users?sort=name&desc=true")).Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Offices_are_created_listed_read_and_updated_and_a_taken_office_id_refused()
    {
        // Two city places are written straight to the database first, because the offices below
        // name them as home cities.
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            await using var insert = new NpgsqlCommand("INSERT INTO Place (IataCode, PlaceType, Name, CountryCode, Latitude, Longitude, Altitude, TimezoneId, LastChange, Confidence) VALUES ('GOT', 'C', 'Gothenburg', 'SE', 57.7, 11.97, 0, 'Europe/Stockholm', now(), 0), ('MMX', 'C', 'Malmo', 'SE', 55.6, 13.0, 0, 'Europe/Stockholm', now(), 0)", db);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");
        // Creates two Sabre offices without agents; pcc becomes the OfficeId and city becomes the
        // HomeCityCode.
        foreach (var (pcc, city) in new[] { ("GOTS1", "GOT"), ("MMXS2", "MMX") })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/offices/create", new { Office = new { GdsType = "Sabre", OfficeId = pcc, HomeCityCode = city, Description = "Office " + city }, Agents = Array.Empty<object>() }));
        // Creating an office whose id is already taken must answer 500.
        Assert.Equal(HttpStatusCode.InternalServerError, (await admin.PostAsJsonAsync("/en-GB/administration-api/offices/create", new { Office = new { GdsType = "Sabre", OfficeId = "GOTS1", HomeCityCode = "GOT" } })).StatusCode);

        var list = await JsonAsync(await admin.GetAsync("/en-GB/administration-api/offices?operationalOnly=false&gds=Sabre"));
        Assert.Subset(list.GetProperty("Collection").EnumerateArray().Select(e => e.GetProperty("OfficeId").GetString()).ToHashSet(), new HashSet<string?> { "GOTS1", "MMXS2" });

        // Offices are addressed as id@gds, here MMXS2@Sabre, and are read by POST with the gds
        // also in the body.
        var office = System.Text.Json.Nodes.JsonNode.Parse((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/offices/MMXS2@Sabre", new { gds = "Sabre" }))).GetProperty("Office").GetRawText())!;
        office["Description"] = "Malmo sales";
        // The edited node is wrapped under Office, the same shape the read returned it in.
        await JsonAsync(await admin.PostAsync("/en-GB/administration-api/offices/MMXS2@Sabre/update", new StringContent($"{{\"Office\":{office.ToJsonString()}}}", System.Text.Encoding.UTF8, "application/json")));
        Assert.Equal("Malmo sales", (await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/offices/MMXS2@Sabre", new { gds = "Sabre" }))).GetProperty("Office").GetProperty("Description").GetString());
    }

    [Fact]
    public async Task Places_are_created_listed_read_updated_and_deleted_and_a_city_with_airports_kept()
    {
        var admin = await app.SignInAsync("admin");
        // Creates city BGO and then airport BGX, whose CityCode points at BGO; the city's own
        // CityCode is ---. Latitude and longitude are sent as strings.
        foreach (var (code, type, name, city) in new[] { ("BGO", 'C', "Bergen", "---"), ("BGX", 'A', "Bergen Flesland", "BGO") })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/places/create", new { place = new { Code = code, PlaceType = type, Name = name, CountryCode = "NO", CityCode = city, Latitude = "60.3", Longitude = "5.2", TimezoneId = "Europe/Oslo" } }));
        // The check runs after the create, so it sees BGO already stored as a city and must give
        // false.
        Assert.False((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/places/check", new { code = "BGO", placeType = 'C' }))).GetProperty("Result").GetBoolean());

        var list = await JsonAsync(await admin.GetAsync("/en-GB/administration-api/places?name=Bergen&sort=IataCode"));
        // List ids join the code and the place type, so city BGO is BGOC and airport BGX is BGXA.
        Assert.Subset(list.GetProperty("Collection").EnumerateArray().Select(e => e.GetProperty("Id").GetString()).ToHashSet(), new HashSet<string?> { "BGOC", "BGXA" });

        // Reading the city also returns its airports, and BGX must come first among them.
        var place = System.Text.Json.Nodes.JsonNode.Parse((await JsonAsync(await admin.PostAsync("/en-GB/administration-api/places/BGOC", null))).GetProperty("Place").GetRawText())!;
        Assert.Equal("BGX", place["Airports"]![0]!["Code"]!.GetValue<string>());
        place["Name"] = "Bergen city";
        // The update body wraps the node under lower-case place, as the create body did.
        await JsonAsync(await admin.PostAsync("/en-GB/administration-api/places/BGOC/update", new StringContent($"{{\"place\":{place.ToJsonString()}}}", System.Text.Encoding.UTF8, "application/json")));
        Assert.Equal("Bergen city", (await JsonAsync(await admin.PostAsync("/en-GB/administration-api/places/BGOC", null))).GetProperty("Place").GetProperty("Name").GetString());

        // Deleting the city first must fail with Success false, because airport BGX still points
        // at it. Deleting the airport then succeeds.
        Assert.False((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/places/BGOC/delete", new { placeCode = "BGO" }))).GetProperty("Success").GetBoolean());
        Assert.True((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/places/BGXA/delete", new { placeCode = "BGX" }))).GetProperty("Success").GetBoolean());
    }

    [Fact]
    public async Task Carriers_are_created_and_listed_and_a_taken_code_refused()
    {
        var admin = await app.SignInAsync("admin");
        // Each carrier is sent as a JSON string inside CarrierJson, not as a nested object, so the
        // payload is serialised twice.
        foreach (var (code, name) in new[] { ("D8", "Norwegian"), ("FI", "Icelandair") })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/carriers/create", new { CarrierJson = JsonSerializer.Serialize(new { Code = code, Name = name }) }));
        // A second carrier with the taken code D8 must answer 500.
        Assert.Equal(HttpStatusCode.InternalServerError, (await admin.PostAsJsonAsync("/en-GB/administration-api/carriers/create", new { CarrierJson = JsonSerializer.Serialize(new { Code = "D8", Name = "Again" }) })).StatusCode);

        // The carrier list is a POST with filter, sort and page in the body, and its rows come
        // under Items rather than Collection.
        var list = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/carriers", new { filter = new { }, sort = "Code", page = 1 }));
        Assert.Subset(list.GetProperty("Items").EnumerateArray().Select(e => e.GetProperty("Name").GetString()).ToHashSet(), new HashSet<string?> { "Norwegian", "Icelandair" });

        // an edit of an existing carrier keeps its details (commission) as well as the carrier's own fields
        var carrier = System.Text.Json.Nodes.JsonNode.Parse((await JsonAsync(await admin.PostAsync("/en-GB/administration-api/carriers/D8", null))).GetProperty("Carrier").GetRawText())!;
        carrier["Name"] = "Norwegian Air";
        carrier["Commission"] = "7%";
        // The edited node goes back as a string in CarrierJson, the same shape the create used.
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/carriers/update", new { CarrierJson = carrier.ToJsonString() }));
        var saved = (await JsonAsync(await admin.PostAsync("/en-GB/administration-api/carriers/D8", null))).GetProperty("Carrier");
        Assert.Equal(("Norwegian Air", "7%"), (saved.GetProperty("Name").GetString(), saved.GetProperty("Commission").GetString()));
    }

    [Fact]
    public async Task Email_templates_are_saved_listed_and_deleted_and_an_empty_one_refused()
    {
        var admin = await app.SignInAsync("admin");
        var urls = new List<string>();
        // Each template is saved from a JSON string holding only a name. The reply's Url is kept,
        // because its part after = names the template in the delete path.
        foreach (var name in new[] { "Refund notice", "Schedule change notice" })
            urls.Add((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/templates/save", new { emailTemplateJson = JsonSerializer.Serialize(new { Name = name }) }))).GetProperty("Url").GetString()!);
        // An empty template string must be refused with any status other than OK.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/administration-api/templates/save", new { emailTemplateJson = "" })).StatusCode);

        var names = (await JsonAsync(await admin.GetAsync("/en-GB/administration-api/templates?sort=name"))).GetProperty("Collection").EnumerateArray().Select(e => e.GetProperty("Name").GetString()).ToHashSet();
        Assert.Subset(names, new HashSet<string?> { "Refund notice", "Schedule change notice" });

        // Deletes only the first template, addressed by the text after = in its Url.
        await JsonAsync(await admin.PostAsync($"/en-GB/administration-api/templates/{urls[0].Split('=')[1]}/delete", null));
        // The second template stays; only the deleted name must be gone from the raw list text.
        Assert.DoesNotContain("Refund notice", await (await admin.GetAsync("/en-GB/administration-api/templates?sort=name")).Content.ReadAsStringAsync());
    }
}
