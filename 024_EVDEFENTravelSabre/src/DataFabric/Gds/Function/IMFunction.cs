/*
 * Sends the "*IM" host command through the shared Sabre command path, either blocking or async.
 * The base Call/CallAsync methods run CallService or CallServiceAsync. IM and IMAsync count any
 * non-null reply as success.
 */
using System.Collections.Concurrent;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class IMFunction : SabreCommandFunction
{
  //.........................................................
  /// <summary>
  /// Function to IM a Booking
  /// </summary>
  public IMFunction(SabreSession session)
    : base("IM", GdsFunctionTypeEnum.Request, session, GdsBookingPartEnum.All)
  {
  }

  //.........................................................
  /// <summary>Calls the SOAP Function</summary>
  protected override SabreCommandLLSRS? CallService(DataContext context)
  {
    // The output flag is passed as @false and the last argument as null. The reply goes straight
    // back to the base Call.
    SabreCommandLLSRS ret = SabreCall(context, "*IM", SabreCommandLLSRQRequestOutput.@false, null);

    return ret;
  }

  //.........................................................
  /// <summary>Calls the SOAP Function</summary>
  protected override Task<SabreCommandLLSRS?> CallServiceAsync(DataContext context)
  {
    return SabreCallAsync(context, "*IM", SabreCommandLLSRQRequestOutput.@false, null);
  }

  //.........................................................
  /// <summary>Call</summary>
  public bool IM(DataContext context)
  {
    SabreCommandLLSRS? answer = Call(context);

    // Only the nullness of the reply is checked. Its content is never inspected here.
    return answer != null;
  }

  //.........................................................
  /// <summary>Call</summary>
  public async Task<bool> IMAsync(DataContext context, CancellationToken ct)
  {
    // Same rule as IM: a non-null reply from CallAsync gives true.
    SabreCommandLLSRS? answer = await CallAsync(context, ct).ConfigureAwait(false);

    return answer != null;
  }
}
