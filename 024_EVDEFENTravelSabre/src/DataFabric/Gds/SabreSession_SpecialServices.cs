/*
 * Writes a remark for one carrier through a SpecialServiceFunction bound to this session, and
 * turns its boolean outcome into a GdsFunctionResult.
 */
namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Import;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

public partial class SabreSession {
    /// <summary>
    /// Adds the remark as an ZENBEVIA for the given carrier.
    /// </summary>
    public async Task<GdsSession.GdsFunctionResult> AddRemarkAsync(DataContext context, GdsBooking book, string carrierCode, string remarkText, CancellationToken ct) {
        GdsSession.GdsFunctionResult gdsFunctionResult = null;
        SpecialServiceFunction serviceFunction = new SpecialServiceFunction(this);

        // A false outcome means the command failed, and the reason is then read from the session's
        // LastCommandError.
        bool addZenbeviaResult = await serviceFunction.AddZenbeviaAsync(context, carrierCode, remarkText, ct).ConfigureAwait(false);
        if (addZenbeviaResult) {
            gdsFunctionResult = new GdsSession.GdsFunctionResult(true);
        } else {
            gdsFunctionResult = new GdsSession.GdsFunctionResult(LastCommandError);
        }

        // Set on success and failure alike, so callers always see the text that was attempted.
        gdsFunctionResult.WrittenText = remarkText;
        return gdsFunctionResult;
    }
}
