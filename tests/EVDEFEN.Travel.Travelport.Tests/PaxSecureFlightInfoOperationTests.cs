/*
 * Builds DOCS SSR requests through PaxSecureFlightInfoOperation, using both of its constructor
 * forms: per carrier-passenger pair and per booking with one carrier. Docs runs the operation
 * against one fixed record and reduces each emitted AirAdd to its SSR free text and its traveller
 * reference. Pax makes passengers that are identical except for whether passport data is filled
 * in. The tests check the text of the first entry and which traveller each entry belongs to.
 */
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using webservices.travelport;
using Xunit;

namespace EVDEFEN.Travel.Travelport.Tests;

/// <summary>
/// The DOCS requests sent to the carrier: family name before given name, as in the passport
/// layout, and each entry tied to its traveller.
/// </summary>
public class PaxSecureFlightInfoOperationTests
{
    /// <summary>
    /// The air reservation refers to the provider reservation through key P1, so the record links
    /// the air locator to a provider locator and provider code.
    /// </summary>
    private static readonly UniversalRecord Record = new()
    {
        ProviderReservationInfo = [new ProviderReservationInfo { Key = "P1", ProviderCode = "1G", LocatorCode = "ABC123" }],
        Items = [new AirReservation { LocatorCode = "AIR123", ProviderReservationInfoRef = [new ProviderReservationInfoRef1 { Key = "P1" }] }],
    };

    /// <summary>
    /// Every passenger belongs to booking B1 and has the same name, sex and birthday. The passport
    /// flag only decides whether country, nationality, number and expiry are set; the expiry is
    /// five years from today, so it always lies in the future.
    /// </summary>
    private static GdsPassenger Pax(string paxIndex, bool passport)
    {
        var pax = new GdsPassenger("B1", paxIndex);
        pax.PersonInfo = new GdsPersonInfo
        {
            FamilyName = "Doe", FirstName = "John", MiddleName = "Paul", Sex = SexEnum.Male, Birthday = new DateTime(1980, 3, 5),
            PassportCountryCode = passport ? "US" : null, NationalityCountryCode = passport ? "US" : null,
            PassportNumber = passport ? "123456" : null, PassportExpireDate = passport ? DateTime.Today.AddYears(5) : null,
        };
        return pax;
    }

    /// <summary>
    /// Each item must be an AirAdd holding exactly one SSR1. Any other item type, or any other
    /// count of SSRs, throws and fails the test.
    /// </summary>
    private static (string Text, string Traveler)[] Docs(PaxSecureFlightInfoOperation operation)
        => operation.GetUniversalModifyItems(null!, new GalileoSession(), Record, 1, true).Cast<AirAdd>()
            .Select(a => (((SSR1)a.Items.Single()).FreeText, a.BookingTravelerRef)).ToArray();

    [Fact]
    public void Per_carrier_docs_put_the_family_name_first_and_name_the_traveller()
    {
        var docs = Docs(new PaxSecureFlightInfoOperation([new PaxCarrierPair("LH", Pax("1", false)), new PaxCarrierPair("LH", Pax("2", true))]));

        // The first entry comes from the passenger without passport data, so the passport fields
        // stay empty. Birthday 1980-03-05 is written as 05MAR80, then the sex M, then family,
        // first and middle name in upper case.
        Assert.Equal("////05MAR80/M//DOE/JOHN/PAUL", docs[0].Text);
        Assert.Equal(["1", "2"], docs.Select(d => d.Traveler));
    }

    [Fact]
    public void Per_booking_docs_put_the_family_name_first_and_name_the_traveller()
    {
        // The same two passengers are given as a list, with one carrier for the whole booking; the
        // expected text and traveller order match the per-carrier case.
        var docs = Docs(new PaxSecureFlightInfoOperation([Pax("1", false), Pax("2", true)], "LH"));

        Assert.Equal("////05MAR80/M//DOE/JOHN/PAUL", docs[0].Text);
        Assert.Equal(["1", "2"], docs.Select(d => d.Traveler));
    }
}
