/*
 * Checks UapiSessionBase.GetFarebasises on a fare display that has a ticketing code but no fare
 * basis. The code must come back as the only candidate and also as the out fare basis.
 */
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using webservices.travelport;
using Xunit;

namespace EVDEFEN.Travel.Travelport.Tests;

/// <summary>
/// The fare-basis candidates of a fare display.
/// </summary>
public class FarebasisCandidatesTests
{
    [Fact]
    public void A_ticketing_code_without_a_fare_basis_is_a_candidate()
    {
        var candidates = UapiSessionBase.GetFarebasises(new FareDisplay { FareTicketingCode = "YLOWCH" }, "YLOWCH",
            out var farebasis, out _);

        Assert.Equal(["YLOWCH"], candidates);
        Assert.Equal("YLOWCH", farebasis);
    }
}
