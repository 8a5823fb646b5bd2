// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: a copy of a stored PNR, for the tickets issued on it.
namespace AmadeusWebServices;

public sealed partial class PnrStore
{
    /// <summary>A copy of the stored PNR, or null.</summary>
    public Pnr? Get(string locator) => Find(locator);
}
