/*
 * Exercises the travel client site end to end through the shared Sites fixture. Browsers call its
 * account, booking, support and settings APIs, the tests read the mails the site sends, and they
 * query its database with Sql. Bookings come from the fixture's rows and from rows some tests
 * insert themselves. Sign-in state lives in each browser, so a new Browser() is a new session that
 * is not signed in. Two tests add an AmadeusBackend to the static ObjectFabric.Backends and remove
 * it in finally. The policy test checks access both through HTTP status codes and directly through
 * the host's IAuthorizationService.
 */
using System.Net;
using System.Security.Claims;
using System.Text.RegularExpressions;
using BelbeRix;
using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static EVDEFEN.Web.Travel.Tests.Sites;

namespace EVDEFEN.Web.Travel.Tests;

/// <summary>The travel client site: a traveller's access, bookings and support, and its policies.</summary>
[Collection("sites")]
public class TravelClientTests(Sites sites)
{
    [Fact]
    public async Task Traveller_gets_a_pin_code_by_mail_signs_in_with_it_sets_the_culture_and_a_wrong_pin_is_refused()
    {
        // A fresh browser holds no sign-in, so the whole PIN flow starts from nothing.
        var browser = sites.Browser();
        Assert.Equal(HttpStatusCode.OK, (await browser.PostAsync("api/Account/askaccessbypincode", Json(new { email = "pin@example.com", lang = "en-GB" }))).StatusCode);
        // The user row stores the active PIN as a hashed value rather than as plain digits.
        Assert.Contains("HashedValue", sites.Sql("select activepincode from applicationuser where username = @p0", "pin@example.com"));
        // The PIN is cut from the last mail sent to the address; the pattern accepts exactly four
        // digits.
        var pin = Regex.Match(sites.LastMail("pin@example.com"), @"Your PIN code: (\d{4})</p>").Groups[1].Value;

        // The wrong PIN is chosen so it always differs from the real one: "0000", or "0001" when
        // the real PIN is "0000".
        var wrong = await browser.PostAsync("api/Account/signinbypincode", Json(new { email = "pin@example.com", pincode = pin == "0000" ? "0001" : "0000" }));
        Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);
        Assert.Contains("Wrong pincode", await wrong.Content.ReadAsStringAsync());
        // The refused attempt must leave the browser signed out.
        Assert.Equal(HttpStatusCode.Unauthorized, (await browser.GetAsync("api/Account/signin")).StatusCode);

        (await browser.PostAsync("api/Account/signinbypincode", Json(new { email = "pin@example.com", pincode = pin }))).EnsureSuccessStatusCode();
        var me = await browser.GetStringAsync("api/Account/signin");
        Assert.Contains("\"email\":\"pin@example.com\"", me);
        // Signing in with a mailed PIN marks the address as confirmed.
        Assert.Contains("\"emailConfirmed\":true", me);

        // the culture is stored for the user
        (await browser.PostAsync("api/Account/contextculture", Json(new { culture = "sv-SE" }))).EnsureSuccessStatusCode();
        // trim strips blanks around the stored culture before it is compared.
        Assert.Equal("sv-SE", sites.Sql("select trim(preferredculture) from applicationuser where username = @p0", "pin@example.com"));
        // The culture is read back in lower case, so the check looks for "sv-se".
        Assert.Contains("sv-se", await browser.GetStringAsync("api/Account/contextculture"));
        Assert.Contains("supportedCultures", await browser.GetStringAsync("api/Settings"));
    }

    [Fact]
    public async Task Traveller_signs_in_by_the_mailed_link_sets_and_changes_a_password_and_a_wrong_one_is_refused()
    {
        var browser = sites.Browser();
        (await browser.PostAsync("api/Account/askaccessbylink", Json(new { email = "link@example.com", lang = "en-GB", link = "https://client.example.com/login" }))).EnsureSuccessStatusCode();
        // The token is the MagicGuid query value of the mailed link, cut at a quote, '<' or '&'.
        var mailed = Regex.Match(sites.LastMail("link@example.com"), @"/login\?MagicGuid=([^""<&]+)").Groups[1].Value;
        // The mail holds the token URL-encoded; signinbylink is given it decoded.
        var guid = WebUtility.UrlDecode(mailed);
        Assert.NotEmpty(guid);

        // A random Guid in base-64 form is a well-formed token that no link was made for, so it
        // must be refused.
        var unknown = await browser.PostAsync("api/Account/signinbylink", Json(new { magicguid = Convert.ToBase64String(Guid.NewGuid().ToByteArray()) }));
        Assert.Equal(HttpStatusCode.BadRequest, unknown.StatusCode);
        (await browser.PostAsync("api/Account/signinbylink", Json(new { magicguid = guid }))).EnsureSuccessStatusCode();
        Assert.Contains("link@example.com", await browser.GetStringAsync("api/Account/signin"));

        // the set-password dialog sends the link's token as the mail holds it (the action decodes it once more)
        (await browser.PostAsync($"api/Account/setpassword?magicguid={WebUtility.UrlEncode(mailed)}&newPassword=FirstPass1", null)).EnsureSuccessStatusCode();
        (await browser.PostAsync("api/Account/changepassword?oldpassword=FirstPass1&newPassword=SecondPass2", null)).EnsureSuccessStatusCode();
        // a second set by the link and a change with a wrong old password change nothing, and the site says so
        Assert.Equal(HttpStatusCode.BadRequest, (await browser.PostAsync($"api/Account/setpassword?magicguid={WebUtility.UrlEncode(mailed)}&newPassword=OtherPass3", null)).StatusCode);
        // After the change the old password is no longer FirstPass1, so this change fails.
        Assert.Equal(HttpStatusCode.BadRequest, (await browser.PostAsync("api/Account/changepassword?oldpassword=FirstPass1&newPassword=OtherPass3", null)).StatusCode);

        var other = sites.Browser();
        // A new browser signs in by password: the replaced password is refused and the current one
        // is accepted.
        Assert.Equal(HttpStatusCode.BadRequest, (await other.PostAsync("api/Account/signin", Json(new { Email = "link@example.com", Password = "FirstPass1" }))).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await other.PostAsync("api/Account/signin", Json(new { Email = "link@example.com", Password = "SecondPass2" }))).StatusCode);
        // isPasswordAuth shows that this session was opened by password.
        Assert.Contains("\"isPasswordAuth\":true", await other.GetStringAsync("api/Account/signin"));
    }

    [Fact]
    public async Task Traveller_sees_bookings_passengers_flights_tickets_and_schedule_changes()
    {
        // SignedInByPin returns a browser already signed in through the PIN flow for that address.
        var anna = await sites.SignedInByPin("anna@example.com");

        var bookings = await anna.GetStringAsync("api/Bookings");
        Assert.Contains("DEF456", bookings);
        Assert.Contains("ABC123", bookings);
        // XYZ789 belongs to another traveller, so it must not appear in this traveller's list.
        Assert.DoesNotContain("XYZ789", bookings);
        // The booking id joins record locator, booking date and GDS with '/' and '@', which are
        // URL-encoded here as %2F and %40.
        const string id = "bookingid=ABC123%2F2026-12-01%40Amadeus";
        var passengers = await anna.GetStringAsync("api/Passengers?" + id);
        Assert.Contains("\"firstName\":\"Anna\"", passengers);
        Assert.Contains("\"firstName\":\"Tom\"", passengers);
        var segments = await anna.GetStringAsync("api/FlightSegments?" + id);
        Assert.Contains("1415", segments);
        Assert.Contains("1426", segments);
        // and in the culture the traveller sets, whose place names come from the translations
        (await anna.PostAsync("api/Account/contextculture", Json(new { culture = "sv-SE" }))).EnsureSuccessStatusCode();
        // Asked again after switching to sv-SE, the segments must still list the flight.
        Assert.Contains("1415", await anna.GetStringAsync("api/FlightSegments?" + id));
        var tickets = await anna.GetStringAsync("api/Tickets?" + id);
        // Ticket numbers come out with a dash after their first three digits.
        Assert.Contains("117-2400000001", tickets);
        Assert.Contains("117-2400000002", tickets);
        // The schedule change id ends with departure, arrival and flight number joined by
        // underscores.
        Assert.Contains("\"id\":\"1_ARN_CPH_1415\"", await anna.GetStringAsync("api/ScheduleChanges?" + id));
        Assert.Contains("\"newDepartureTime\":\"2027-03-05T07:45:00\"", await anna.GetStringAsync("api/ScheduleChangesEx?" + id));
    }

    [Fact]
    public async Task A_record_locator_is_found_in_the_gds_that_holds_its_booking()
    {
        // the site looks a record locator up in each GDS that has a backend
        var amadeus = new AmadeusBackend();
        // Backends is static and shared by the whole process, so the added backend is removed in
        // finally and later tests never see it.
        ObjectFabric.Backends.Add(amadeus);
        try
        {
            using var context = new DataContext();
            // Only the record locator is given; the returned booking id names the GDS whose
            // backend holds it.
            Assert.Equal("DEF456/2026-12-02@Amadeus", (await EVDEFEN.Web.TravelClient.Helpers.BookingsHelper.GetGdsBookingAsync(context, null, "DEF456"))?.Id);
        }
        finally
        {
            ObjectFabric.Backends.Remove(amadeus);
        }
    }

    [Fact]
    public async Task A_traveller_opens_a_booking_by_its_record_locator_and_one_of_its_emails()
    {
        var amadeus = new AmadeusBackend();
        ObjectFabric.Backends.Add(amadeus);
        try
        {
            // An anonymous browser opens the booking with the record locator and one of the
            // booking's e-mails, with the '@' encoded as %40.
            var opened = await sites.Browser().GetAsync("api/Bookings/bypnrandemail?pnr=DEF456&email=office%40example.com");
            Assert.Equal(HttpStatusCode.OK, opened.StatusCode);
            Assert.Contains("DEF456", await opened.Content.ReadAsStringAsync());
        }
        finally
        {
            ObjectFabric.Backends.Remove(amadeus);
        }
    }

    [Fact]
    public async Task A_one_way_booking_is_listed_as_one_way_as_its_details_show_it()
    {
        // The booking runs from ARN to OSL, ends its route at OSL and has a single segment, so it
        // has no return leg.
        sites.Sql("""
            INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, emails, fullid, departure, destination, endroute) VALUES
            ('ONE111/2026-12-05@Amadeus', 'Amadeus', 'ONE111', '2026-12-05', '2026-12-05 10:00', now(), '[{"Email":"oneway@example.com"}]', 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|ONE111/2026-12-05@Amadeus', 'ARN', 'OSL', 'OSL');
            INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departurecode, arrivalcode, departuredatetime, arrivaldatetime, departuredatetimeutc, arrivaldatetimeutc, status, marketingcarriercode, checkincarriercode, flightnumber, reservationclasscode, paxcount, stopcount) VALUES
            ('ONE111/2026-12-05@Amadeus', '1', 1, 'ARN', 'OSL', '2027-04-01 09:00', '2027-04-01 10:00', '2027-04-01 08:00', '2027-04-01 09:00', 'HK', 'SK', 'SK', '862', 'M', 1, 0);
            """);
        var traveller = await sites.SignedInByPin("oneway@example.com");
        // The same routeType value must come from the single-booking request and from the full
        // list.
        Assert.Contains("\"routeType\":0", await traveller.GetStringAsync("api/Bookings?bookingid=ONE111%2F2026-12-05%40Amadeus"));
        Assert.Contains("\"routeType\":0", await traveller.GetStringAsync("api/Bookings"));
    }

    [Fact]
    public async Task A_schedule_change_to_a_flight_the_booking_does_not_hold_is_still_listed()
    {
        // The change's new segment carries flight 864, while the booking's only segment is flight
        // 862.
        sites.Sql("""
            INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, emails, fullid) VALUES
            ('SCH222/2026-12-06@Amadeus', 'Amadeus', 'SCH222', '2026-12-06', '2026-12-06 10:00', now(), '[{"Email":"changed@example.com"}]', 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|SCH222/2026-12-06@Amadeus');
            INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departurecode, arrivalcode, departuredatetime, arrivaldatetime, departuredatetimeutc, arrivaldatetimeutc, status, marketingcarriercode, checkincarriercode, flightnumber, reservationclasscode, paxcount, stopcount) VALUES
            ('SCH222/2026-12-06@Amadeus', '1', 1, 'ARN', 'OSL', '2027-04-01 09:00', '2027-04-01 10:00', '2027-04-01 08:00', '2027-04-01 09:00', 'HK', 'SK', 'SK', '862', 'M', 1, 0);
            INSERT INTO gdsschedulechangeex (gdsbookingid, changetimeutc, oldsegments, newsegments) VALUES
            ('SCH222/2026-12-06@Amadeus', '2026-12-10 12:00',
             '[{"DepartureCode":"ARN","ArrivalCode":"OSL","DepartureDateTime":"2027-04-01T09:00:00","ArrivalDateTime":"2027-04-01T10:00:00","MarketingCarrierCode":"SK","FlightNumber":"862","ReservationClassCode":"M","Status":"HK"}]',
             '[{"DepartureCode":"ARN","ArrivalCode":"OSL","DepartureDateTime":"2027-04-01T11:00:00","ArrivalDateTime":"2027-04-01T12:00:00","MarketingCarrierCode":"SK","FlightNumber":"864","ReservationClassCode":"M","Status":"TKHK"}]');
            """);
        var traveller = await sites.SignedInByPin("changed@example.com");
        var changes = await traveller.GetAsync("api/ScheduleChanges?bookingid=SCH222%2F2026-12-06%40Amadeus");
        Assert.Equal(HttpStatusCode.OK, changes.StatusCode);
        // The change is listed under its new flight, 864, even though no segment of the booking
        // matches it.
        Assert.Contains("_ARN_OSL_864\"", await changes.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Traveller_writes_to_support_on_a_booking_and_reads_the_issues()
    {
        var anna = await sites.SignedInByPin("anna@example.com");
        // The issue is posted as multipart form data with a first message, a category, the booking
        // and one file attachment.
        var issue = await anna.PostAsync("api/Support/Issue", new MultipartFormDataContent
        {
            { new StringContent("Can I add a bag?"), "firstMessage" },
            { new StringContent("0"), "issueCategoryId" },
            { new StringContent("ABC123/2026-12-01@Amadeus"), "bookingId" },
            { new ByteArrayContent("bag.txt"u8.ToArray()), "attachments", "bag.txt" },
        });
        Assert.Equal(HttpStatusCode.OK, issue.StatusCode);
        // The new issue's id is read from the reply with a pattern that accepts either "id" or
        // "Id".
        var issueId = Regex.Match(await issue.Content.ReadAsStringAsync(), @"""[iI]d"":(\d+)").Groups[1].Value;
        var message = await anna.PostAsync("api/Support/Message", new MultipartFormDataContent
        {
            { new StringContent(issueId), "issueid" }, { new StringContent("And a seat by the window?"), "message" },
        });
        Assert.Equal(HttpStatusCode.OK, message.StatusCode);
        var history = await anna.GetStringAsync("api/Support/history/" + issueId);
        Assert.Contains("Can I add a bag?", history);
        Assert.Contains("And a seat by the window?", history);
        Assert.Contains("bag.txt", history);
        // The new issue must also appear on the traveller's issues page.
        Assert.Contains(issueId, await anna.GetStringAsync("api/Support/issuespage"));
    }

    [Fact]
    public async Task Each_policy_refuses_whom_it_should()
    {
        var anna = await sites.SignedInByPin("anna@example.com");
        var bob = await sites.SignedInByPin("bob@example.com");
        // booking owner: Bob's booking is not Anna's
        Assert.Equal(HttpStatusCode.Unauthorized, (await anna.GetAsync("api/Passengers?bookingid=XYZ789%2F2026-12-03%40Amadeus")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await bob.GetAsync("api/Passengers?bookingid=XYZ789%2F2026-12-03%40Amadeus")).StatusCode);
        // issue owner: Anna's question is not Bob's
        var issue = await anna.PostAsync("api/Support/Issue", new MultipartFormDataContent
        {
            { new StringContent("Is my flight on time?"), "firstMessage" }, { new StringContent("DEF456/2026-12-02@Amadeus"), "bookingId" },
        });
        // Same id extraction as above, for this traveller's new issue.
        var issueId = Regex.Match(await issue.Content.ReadAsStringAsync(), @"""[iI]d"":(\d+)").Groups[1].Value;
        Assert.Equal(HttpStatusCode.OK, (await anna.GetAsync("api/Support/history/" + issueId)).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await bob.GetAsync("api/Support/history/" + issueId)).StatusCode);
        // confirmed e-mail: signed in by password only, the address is not confirmed
        (await anna.PostAsync($"api/Account/setpassword?magicguid={WebUtility.UrlEncode(MailedLink("anna@example.com"))}&newPassword=AnnaPass1", null)).EnsureSuccessStatusCode();
        // A separate browser signs in with the password only, so its session carries no confirmed
        // address.
        var byPassword = sites.Browser();
        (await byPassword.PostAsync("api/Account/signin", Json(new { Email = "anna@example.com", Password = "AnnaPass1" }))).EnsureSuccessStatusCode();
        // Bookings/count needs a confirmed address, so the password-only session is refused, while
        // the PIN session of the same user gets its count of two bookings.
        Assert.Equal(HttpStatusCode.Unauthorized, (await byPassword.GetAsync("api/Bookings/count")).StatusCode);
        Assert.Equal("2", await anna.GetStringAsync("api/Bookings/count"));
        // admin: a traveller is no customer-service admin, a customer-service user is
        var principals = sites.Client.Services.GetRequiredService<IUserClaimsPrincipalFactory<ApplicationUser>>();
        var authorization = sites.Client.Services.GetRequiredService<IAuthorizationService>();
        // Builds an ApplicationUser in memory where only the address and the role vary; the user
        // is never saved.
        ApplicationUser User(string email, ApplicationUserRoleEnum role) => new("Online client registration", email, Guid.NewGuid(), email, "", false, "", false, false,
            DateTime.UtcNow, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.UtcNow) { ApplicationUserRole = role };
        // The principal comes from the host's own claims factory, so AdminPolicy is judged on the
        // claims the site itself derives from the user.
        Assert.False((await authorization.AuthorizeAsync(await principals.CreateAsync(User("anna@example.com", ApplicationUserRoleEnum.None)), "AdminPolicy")).Succeeded);
        Assert.True((await authorization.AuthorizeAsync(await principals.CreateAsync(User("cs@example.com", ApplicationUserRoleEnum.CustomerService)), "AdminPolicy")).Succeeded);
    }

    [Fact]
    public async Task Swagger_document_describes_the_support_upload()
    {
        var swagger = await sites.Browser().GetStringAsync("swagger/v1/swagger.json");
        // The support attachment route must be present in the generated OpenAPI document.
        Assert.Contains("/api/Support/Attachment", swagger);
    }

    /// <summary>An Amadeus backend that reads nothing from the host: the bookings are those of the database.</summary>
    private class AmadeusBackend() : GdsBackendBase(GdsEnum.Amadeus)
    {
        /// <summary>
        /// This backend has no configuration, and every other member throws, so any fill, save or
        /// search through it fails the test instead of reaching a host.
        /// </summary>
        protected override GdsConfiguration OnGetConfiguration() => null;
        protected override Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct, GdsBookingPartEnum requestRead) =>
            throw new NotSupportedException();
        protected override bool OnSaveObject(IPersistentObject obj, DataContext context) => throw new NotSupportedException();
        protected override Task<bool> OnSaveObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct) => throw new NotSupportedException();
        protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context) => throw new NotSupportedException();
        protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode) => throw new NotSupportedException();
        protected override Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct) =>
            throw new NotSupportedException();
    }

    /// <summary>The token of the link the site mails on asking access by link, as the mail holds it.</summary>
    private string MailedLink(string email)
    {
        // Blocks on .Result because the helper is synchronous. The request goes from a fresh
        // browser, so the caller's session is left as it was.
        sites.Browser().PostAsync("api/Account/askaccessbylink", Json(new { email, link = "https://client.example.com/login" })).Result.EnsureSuccessStatusCode();
        // This pattern does not require "/login?" before MagicGuid, and the token is returned
        // still URL-encoded, as the mail holds it.
        return Regex.Match(sites.LastMail(email), @"MagicGuid=([^""<&]+)").Groups[1].Value;
    }
}
