/*
 * Removes a passenger's loyalty card from the booking taken from an ExchangeFunction at
 * construction. The first card whose pax index matches under PaxTattoosComparer is removed by its
 * element number. A history event records either the removal or the failure. With no booking, or
 * no matching card, a NoRepeat result carrying the incoming error text is returned. A failed
 * removal returns the session's last analyzed error, or Unknown when there is none.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Sabre.History;
using Serilog;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
   public class RemoveFrequentFlyerCardCommand : IAdditionalGdsCommand
   {
      /// <summary>
      /// Pax index of the card owner; stays null unless the constructor got an ExchangeFunction.
      /// </summary>
      private readonly string _paxIndex;
      private readonly GdsBooking _booking;

      public RemoveFrequentFlyerCardCommand(object funcObj)
      {
         // Any other object leaves both fields null, so every execution then takes the "Booking is
         // empty" branch.
         if (funcObj is ExchangeFunction exFunc)
         {
            _paxIndex = exFunc.PaxIndex;
            _booking = exFunc.Booking;
         }
      }

      public string Name => "RemoveFrequentFlyerCard";

      public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
      {
         Log.ForContext<RemoveFrequentFlyerCardCommand>().Debug("RemoveFrequentFlyerCardCommand. Booking={Booking}; Pax={Pax}", _booking?.Id, _paxIndex);
         if (_booking == null)
         {
            Log.ForContext<RemoveFrequentFlyerCardCommand>().Warning("Booking is empty");
            return AnalyzeErrorResult.NoRepeat(errorText);
         }

         // Only the first matching card is used; other cards of the same pax remain. A null card
         // list also yields null.
         var item = _booking.GetLoyaltyCards(context)?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, _paxIndex));
         if (item == null)
         {
            Log.ForContext<RemoveFrequentFlyerCardCommand>().Warning("Loyalty card not found");
            // Adds the reason to the incoming text; e.g. "X" becomes "X. Loyalty card not found".
            return AnalyzeErrorResult.NoRepeat(errorText + ". Loyalty card not found");
         }

         if (session.RemoveLoyaltyCard(context, item.ElementNumber))
         {
            HistoryEventLoyaltyCardRemovedAfterError.Record(context, session, errorText, _paxIndex, item);
            return AnalyzeErrorResult.Ok();
         }
         else
         {
            // Both the error that triggered the command and the removal's own error are stored in
            // the history event.
            HistoryEventLoyaltyCardRemoveErrorAfterError.Record(context, session, errorText, session.LastCommandError, _paxIndex, item);
            // Unknown is the fallback when the session has no analyzed error for the failed
            // removal.
            return session.LastAnalyzedError ?? AnalyzeErrorResult.Unknown;
         }
      }

      public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
      {
         Log.ForContext<RemoveFrequentFlyerCardCommand>().Debug("RemoveFrequentFlyerCardCommand. Booking={Booking}; Pax={Pax}", _booking?.Id, _paxIndex);
         if (_booking == null)
         {
            Log.ForContext<RemoveFrequentFlyerCardCommand>().Warning("Booking is empty");
            return AnalyzeErrorResult.NoRepeat(errorText);
         }

         // The cards are fetched asynchronously and the fetch can be cancelled through ct; the
         // rest matches ExecuteCommand.
         var allCards = await _booking.GetLoyaltyCardsAsync(context, ct).ConfigureAwait(false);
         var card = allCards?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, _paxIndex));

         if (card == null)
         {
            Log.ForContext<RemoveFrequentFlyerCardCommand>().Warning("Loyalty card not found");
            return AnalyzeErrorResult.NoRepeat(errorText + ". Loyalty card not found");
         }

         if (await session.RemoveLoyaltyCardAsync(context, card.ElementNumber, ct).ConfigureAwait(false))
         {
            HistoryEventLoyaltyCardRemovedAfterError.Record(context, session, errorText, _paxIndex, card);
            return AnalyzeErrorResult.Ok();
         }
         else
         {
            HistoryEventLoyaltyCardRemoveErrorAfterError.Record(context, session, errorText, session.LastCommandError, _paxIndex, card);
            return session.LastAnalyzedError ?? AnalyzeErrorResult.Unknown;
         }
      }
   }
}
