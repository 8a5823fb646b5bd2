namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public partial class WorldspanCrypticSession
{
    /// <summary>
    /// Gives each passenger of the booking the host's passenger number (PaxIndexCryptic) from the
    /// name list of the booking last loaded in this session, matching by last and first name. A
    /// passenger that is not found keeps the number it had.
    /// </summary>
    private void UpdatePaxCrypticIndexes(BrivoLio.DataContext context, GdsBooking book)
    {
        if (PaxInfos == null || PaxInfos.Count == 0)
            return;

        foreach (var pax in book.GetPassengers(context, false))
        {
            var info = PaxInfos.FirstOrDefault(x =>
                string.Equals(x.LastName?.Trim(), pax.LastName?.Trim(), StringComparison.OrdinalIgnoreCase) &&
                (string.Equals(x.FirstName?.Trim(), pax.FirstName?.Trim(), StringComparison.OrdinalIgnoreCase) ||
                 // the host may write the title after the first name ("JOHN MR")
                 (pax.FirstName != null && x.FirstName?.Trim().StartsWith(pax.FirstName.Trim() + " ", StringComparison.OrdinalIgnoreCase) == true)));
            if (info?.CrypticPaxNumber != null)
                pax.PaxIndexCryptic = info.CrypticPaxNumber;
        }
    }
}
