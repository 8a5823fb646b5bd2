/*
 * Builds a PNR_AddMultiElements6 request in code and hands it straight to the Store of the given
 * StandIn, with a session context naming office and agent, then reads the locator from the reply.
 */
extern alias AmadeusStandIn;
using AmadeusStandIn::AmadeusWebServices;
using webservices.amadeus;

namespace EVDEFEN.Tests;

/// <summary>
/// A booking made in the Amadeus stand-in as an agent of office STOSE2100 makes it: one passenger, one SK flight ARN-CPH
/// in 30 days, the ticketing arrangement and received-from, ended. Gives the record locator.
/// </summary>
internal static class AmadeusBookings
{
    /// <summary>
    /// The locator is the controlNumber of the first reservationInfo in the first pnrHeader. The
    /// null-forgiving operator only silences the compiler, so a reply without headers throws
    /// instead of giving null.
    /// </summary>
    public static string Create(StandIn amadeus, string surname) =>
        amadeus.Store.AddMultiElements(new SessionContext { Office = "STOSE2100", Agent = "WSUSER" }, new PNR_AddMultiElements6
        {
            pnrActions = ["10"],
            travellerInfo = [new() { passengerData = [new() { travellerInformation = new() { traveller = new() { surname = surname }, passenger = [new() { firstName = "ANNA", type = "ADT" }] } }] }],
            originDestinationDetails = [new() { itineraryInfo = [new()
            {
                // The departure date is today plus 30 days in UTC, written ddMMyy, so it is always
                // six digits and always in the future. The flight number, class and status codes
                // are fixed.
                elementManagementItinerary = new() { segmentName = "AIR" },
                airAuxItinerary = new()
                {
                    ixteLixoduct = new()
                    {
                        product = new() { depDate = DateTime.UtcNow.AddDays(30).ToString("ddMMyy"), depTime = "0705" },
                        boardpointDetail = new() { cityCode = "ARN" }, offpointDetail = new() { cityCode = "CPH" },
                        company = new() { identification = "SK" }, productDetails = new() { identification = "1415", classOfService = "Y" },
                    },
                    relatedProduct = new() { quantity = "1", status = ["NN"] },
                },
            }] }],
            dataElementsMaster = new()
            {
                dataElementsIndiv =
                [
                    new() { elementManagementData = new() { segmentName = "TK" }, ticketElement = new() { ticket = new() { indicator = "OK" } } },
                    new() { elementManagementData = new() { segmentName = "RF" }, freetextData = new() { longFreetext = "TEST" } },
                ]
            },
        }).pnrHeader![0].reservationInfo[0].controlNumber;
}
