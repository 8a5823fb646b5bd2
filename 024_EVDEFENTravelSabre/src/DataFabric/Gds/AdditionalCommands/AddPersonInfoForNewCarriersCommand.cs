/*
 * Re-reads the one booking in the context, finds the marketing carriers of its flight segments
 * that have no DOCS special service request, and sends secure-flight passenger data once for each
 * such carrier. A single pause, computed from the booking, is passed to every apply call and
 * written to history. The first carrier that fails ends the loop: its error is recorded in history
 * and returned. The synchronous and asynchronous methods follow the same steps.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
   public class AddPersonInfoForNewCarriersCommand : IAdditionalGdsCommand
   {
      public string Name => "AddPersonInfoForNewCarriers";

      public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
      {
         var bookings = context?.GetObjects<GdsBooking>(false);
         // Only a context with exactly one booking is handled; a null context, zero bookings or
         // several bookings give null here, and the command reports success without using the
         // session.
         var booking = bookings?.Length == 1 ? bookings[0] : null;
         if (booking == null)
            return AnalyzeErrorResult.Ok();

         // The basic booking parts are requested before ReRead, so that read covers the segments
         // and SSRs used below.
         session.RequestRead(GdsBookingPartEnum.AllBasic);
         var result = session.ReRead(context, booking);

         var segmentsCarriers = booking.GetAllFlightSegments(context).Select(x => x.MarketingCarrierCode);
         // A carrier is new when no SSR of type DOCS names it as company; e.g. segments on BA, BA,
         // LH with a DOCS SSR only for LH give ["BA", "BA"].
         string[] newCarriers = segmentsCarriers.Where(x => !booking.SpecialServiceRequests.Any(ssr => ssr.Company == x && ssr.SsrTypeCode == "DOCS")).ToArray();

         // Computed once and reused for every carrier, both in the apply call and in the history
         // record.
         int afterSecFlightPauseSek = GdsPausePolicy.GetTotalDelay(context, booking, GdsOperationType.ApplyPassport);

         // Distinct makes one apply call per carrier even when it markets several segments, so
         // ["BA", "BA"] sends BA once.
         foreach (string newCarrier in newCarriers.Distinct())
         {
            GdsSession.GdsFunctionResult applyResult = session.ApplyPaxSecureFlightInfo(context, booking, newCarrier, GdsActionEndEnum.ForSave, afterSecFlightPauseSek);
            if (applyResult.OK)
            {
               HistoryItemFillSecureFlightStored.Record(context, session, afterSecFlightPauseSek, newCarrier);
            }
            else
            {
               // Joins the result's errors and warnings with CRLF when there are any; otherwise
               // uses the session's last command error text.
               string error = applyResult.ErrorsAndWarnings?.Length > 0 ? string.Join("\r\n", applyResult.ErrorsAndWarnings) : session.LastCommandError;
               HistoryItemFillSecureFlightStoreError.Record(context, session, error);
               // Carriers later in the loop are not attempted; earlier successes are already in
               // history.
               return session.LastAnalyzedError ?? AnalyzeErrorResult.Error(error);
            }
         }
         return AnalyzeErrorResult.Ok();
      }

      /// <summary>
      /// Same steps as ExecuteCommand, with the re-read and each apply awaited and cancellable
      /// through ct.
      /// </summary>
      public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
      {
         var bookings = context?.GetObjects<GdsBooking>(false);
         var booking = bookings?.Length == 1 ? bookings[0] : null;
         if (booking == null)
            return AnalyzeErrorResult.Ok();

         session.RequestRead(GdsBookingPartEnum.AllBasic);
         var result = await session.ReReadAsync(context, booking, ct).ConfigureAwait(false);

         var segmentsCarriers = booking.GetAllFlightSegments(context).Select(x => x.MarketingCarrierCode);
         string[] newCarriers = segmentsCarriers.Where(x => !booking.SpecialServiceRequests.Any(ssr => ssr.Company == x && ssr.SsrTypeCode == "DOCS")).ToArray();

         int afterSecFlightPauseSek = GdsPausePolicy.GetTotalDelay(context, booking, GdsOperationType.ApplyPassport);

         foreach (string newCarrier in newCarriers.Distinct())
         {
            GdsSession.GdsFunctionResult applyResult = await session.ApplyPaxSecureFlightInfoAsync(context, booking, newCarrier, GdsActionEndEnum.ForSave, afterSecFlightPauseSek, ct).ConfigureAwait(false);
            if (applyResult.OK)
            {
               HistoryItemFillSecureFlightStored.Record(context, session, afterSecFlightPauseSek, newCarrier);
            }
            else
            {
               string error = applyResult.ErrorsAndWarnings?.Length > 0 ? string.Join("\r\n", applyResult.ErrorsAndWarnings) : session.LastCommandError;
               HistoryItemFillSecureFlightStoreError.Record(context, session, error);
               return session.LastAnalyzedError ?? AnalyzeErrorResult.Error(error);
            }
         }
         return AnalyzeErrorResult.Ok();
      }
   }
}
