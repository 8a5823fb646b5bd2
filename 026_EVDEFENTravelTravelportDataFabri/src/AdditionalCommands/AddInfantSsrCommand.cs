/*
 * Responds to a GDS error by sending one infant SSR cryptic entry for each infant passenger of the
 * context's single booking. The synchronous and asynchronous forms follow the same steps. Each
 * entry is built by TravelportSession.GetCrypticCommandForInfantSsr and sent through the UAPI
 * session's cryptic session. A build failure ends the run and is recorded on the session.
 */
using BrivoLio;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands;

using EVDEFEN.Travel.DataFabric.Gds;
using System.Linq;
using EVDEFEN.Travel.DataFabric;


public class AddInfantSsrCommand: IAdditionalGdsCommand
{
    public string Name => "3INFT";


    public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
    {
        var uapiSession = session as UapiSessionBase;
        // When the session is not a UapiSessionBase or has no cryptic token, the command is
        // skipped and reported as Ok rather than as an error.
        if (uapiSession?.CrypticSession?.Token == null) return AnalyzeErrorResult.Ok();

        var bookings = context?.GetObjects<GdsBooking>();
        // Exactly one booking is accepted. Zero or several bookings both give null and so the
        // error below.
        var booking = bookings?.Length == 1 ? bookings[0] : null;
        if (booking == null) return AnalyzeErrorResult.Error("No GdsBooking in the data context");

        var infants = booking.GetPassengers(context).Where(x => x.IsInfant).ToArray();
        if (infants.Length == 0) return AnalyzeErrorResult.Error("No infants found");

        var func = new CrypticCustomCommand(uapiSession, this.Name, true);
        foreach (var infant in infants)
        {
            GdsFlightSegment[] forSegments = null;
            string command = TravelportSession.GetCrypticCommandForInfantSsr(context, booking, forSegments, infant, out var error);
            if (command == null)
            {
                // The error is stored on the session under the same "3INFT" name before returning.
                // Entries already sent for earlier infants stay sent.
                session.SetLastCommandError("3INFT", AnalyzeErrorResult.Error(error));
                return AnalyzeErrorResult.Error(error);
            }

            // The terminal response is discarded, so the outcome depends only on whether every
            // entry could be built.
            _ = uapiSession.CrypticSession.CustomCommand(context, command, true);
        }

        return AnalyzeErrorResult.Ok();
    }

    public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
    {
        var uapiSession = session as UapiSessionBase;
        if (uapiSession?.CrypticSession?.Token == null) return AnalyzeErrorResult.Ok();

        var bookings = context?.GetObjects<GdsBooking>();
        var booking = bookings?.Length == 1 ? bookings[0] : null;
        if (booking == null) return AnalyzeErrorResult.Error("No GdsBooking in the data context");

        var infants = (await booking.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).Where(x => x.IsInfant).ToArray();
        if (infants.Length == 0) return AnalyzeErrorResult.Error("No infants found");

        var func = new CrypticCustomCommand(uapiSession, Name, true);
        foreach (var infant in infants)
        {
            GdsFlightSegment[] forSegments = null;
            string command = TravelportSession.GetCrypticCommandForInfantSsr(context, booking, forSegments, infant, out var error);
            if (command == null)
            {
                session.SetLastCommandError("3INFT", AnalyzeErrorResult.Error(error));
                return AnalyzeErrorResult.Error(error);
            }

            await uapiSession.CrypticSession.CustomCommandAsync(context, command, true, ct).ConfigureAwait(false);
        }

        return AnalyzeErrorResult.Ok();
    }
}
