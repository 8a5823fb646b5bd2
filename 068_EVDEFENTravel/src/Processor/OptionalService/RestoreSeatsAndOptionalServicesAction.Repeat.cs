/*
 * Compares the seat and ancillary-service anchors saved in the data context with the current GDS
 * booking and restores whatever has gone missing. OnDoAsync commits any pending session changes
 * and computes the missing seats. It runs RestoreSeatsAction first, recomputes the missing
 * services, and then runs RestoreOptionalServicesAction only for services still absent. It then
 * checks the booking up to twice, rereading the session after a pause between checks. It returns
 * Ok only when every missing anchor matches a confirmed seat or service, and each outcome is
 * written to history.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.OptionalService;

/// <summary>
/// Runs as a GDS action that answers with ActionResultAnswer; the nested restore actions it starts
/// receive the same work item and context.
/// </summary>
public class RestoreSeatsAndOptionalServicesAction() : GdsActionBase(typeof(ActionResultAnswer), false, "Restore Seats and Optional Services")
{
  public override bool HasProperties => false;

  protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
  {
    var ctx = context;
    var booking = book;
    var originalServices = context.GetServiceAnchors();
    var originalSeats = context.GetSeatAnchors();

    // A null for either anchor list aborts the action, and the history entry flags which of the
    // two lists was absent.
    if (originalServices == null || originalSeats == null)
    {
      resultData.HistoryEvent = await History.HistoryItemRestoreSeatsAndOptionalServicesMissedData.RecordAsync(ctx, session, originalServices == null, originalSeats == null, ct).ConfigureAwait(false);
      return ActionStateEnum.Aborted;
    }

    // Pending session changes are committed and reread first, so the comparison below sees the
    // committed booking; a failed commit aborts with its errors recorded.
    if (session.IsDirty == true)
    {
      var commitResult = await session.CommitAndRereadAsync(ctx, booking, 0, ct).ConfigureAwait(false);
      if (!commitResult.OK)
      {
        resultData.HistoryEvent = Actions.History.HistoryItemGdsCommitAndRereadActionError.Record(ctx, session, commitResult.ErrorsAndWarnings);
        return ActionStateEnum.Aborted;
      }
    }

    var missingSeats = await GetMissingSeatsAsync(ctx, booking, originalSeats, ct).ConfigureAwait(false);
    List<BookedAncillaryService> missingServices;

    // When seats are missing, services are not compared yet. They are recomputed after the seat
    // restore, so only services still absent at that point get restored.
    if (missingSeats.Count > 0)
    {
      missingServices = [];
    }
    else
    {
      missingServices = await GetMissingServicesAsync(ctx, booking, originalServices, ct).ConfigureAwait(false);
    }

    if (missingServices.Count == 0 && missingSeats.Count == 0)
    {
      resultData.HistoryEvent = await History.HistoryItemRestoreSeatsAndOptionalServicesNoWork.RecordAsync(ctx, session, ct).ConfigureAwait(false);
      return ActionStateEnum.Skipped;
    }

    await History.HistoryItemRestoreSeatsAndOptionalServicesData.RecordAsync(ctx, session, booking, missingSeats, missingServices, ct).ConfigureAwait(false);
    // Each result stays null when its restore is not run, so the ?.State checks below evaluate to
    // false for it.
    ActionResultAnswer? armResult = null, arsResult = null;

    if (missingSeats.Count > 0)
    {
      RestoreSeatsAction action = new(missingSeats);
      armResult = await action.DoActionAsync(resultData.WorkItem, ctx, ct).ConfigureAwait(false);

      missingServices = await GetMissingServicesAsync(ctx, booking, originalServices, ct).ConfigureAwait(false);

      if (missingServices.Count > 0)
      {
        // A second data entry, with an empty seat list, records the services still missing after
        // the seat restore.
        await History.HistoryItemRestoreSeatsAndOptionalServicesData.RecordAsync(ctx, session, booking, [], missingServices, ct).ConfigureAwait(false);
      }
    }

    if (missingServices.Count > 0)
    {
      RestoreOptionalServicesAction action = new(missingServices);
      arsResult = await action.DoActionAsync(resultData.WorkItem, ctx, ct).ConfigureAwait(false);
    }

    // Verification runs in three cases: no seats were missing, the seat restore was Ok and left no
    // services missing, or the service restore was Ok. Every other combination falls through to
    // Aborted.
    if (missingSeats.Count == 0
    || (armResult?.State == ActionStateEnum.Ok && missingServices.Count == 0)
    || arsResult?.State == ActionStateEnum.Ok)
    {
      List<BookedAncillaryService> wrongServices = [];
      List<GdsOptionalService> wrongOancillaryServices = [];
      List<BookedSeat> wrongSeats = [];
      List<GdsReservedSeat> wrongReservedSeats = [];

      // The pause before the recheck is the policy's total for pausable operations, but never less
      // than 5 seconds; a policy total of 2 gives 5, and 12 gives 12.
      var maxDelaySeconds = Math.Max(GdsPausePolicy.GetTotalDelaySeconds(ctx, booking, GdsOperationType.AllPausable), 5);
      bool firstCheck = true;

      // Makes at most two passes: the first check, then one more after a delay and a reread. A
      // failure on the second pass aborts.
      while (true)
      {
        // The lists are cleared on each pass, so the second pass reports only the state after the
        // reread.
        wrongServices.Clear();
        wrongOancillaryServices.Clear();
        wrongSeats.Clear();
        wrongReservedSeats.Clear();

        if (missingServices.Count > 0)
        {
          var allServices = await booking.GetOptionalServicesAsync(ctx, false, ct).ConfigureAwait(false);

          foreach (var missingService in missingServices)
          {
            // A current service matches an anchor when these all agree: service type, supplier,
            // passenger tattoos, RFIC code and subcode, and SSR code. At least one of its coupons
            // must also be on the anchor's segment.
            var originalServiceInstances = allServices.Where(x => missingService.ServiceType == x.ServiceType
                    && missingService.SupplierCode == x.SupplierCode
                    && Comparer.PaxTattoosComparer.Default.Equals(missingService.PaxIndex, x.PaxIndex)
                    && missingService.RficCode == x.RficCode
                    && missingService.RficSubcode == x.RficSubcode
                    && missingService.SsrCode == x.SsrCode
                    && x.Coupons.Any(cpn => missingService.EqualSegment(cpn)))
                .ToArray();

            // An anchor with no matching instance counts as not restored. Otherwise the first
            // instance whose status is not Declined, Requested or Unknown is collected as
            // confirmed; if no instance qualifies, the anchor counts as not restored.
            if (originalServiceInstances.Length == 0 && originalServiceInstances.All(x => x.Status is GdsOptionalServiceStatusEnum.Declined or GdsOptionalServiceStatusEnum.Requested || (x.Status == GdsOptionalServiceStatusEnum.Unknown)))
            {
              wrongServices.Add(missingService);
            }
            else
            {
              var originalServiceInstance = originalServiceInstances.FirstOrDefault(x => x.Status is not (GdsOptionalServiceStatusEnum.Declined or GdsOptionalServiceStatusEnum.Requested or GdsOptionalServiceStatusEnum.Unknown));

              if (originalServiceInstance != null)
                wrongOancillaryServices.Add(originalServiceInstance);
              else
                wrongServices.Add(missingService);
            }
          }
        }

        if (missingSeats.Count > 0)
        {
          var allReservedSeats = await booking.GetSeatsAsync(ctx, true, ct).ConfigureAwait(false);

          foreach (var missingSeat in missingSeats)
          {
            // Seats follow the same rule: an anchor is confirmed only by a reserved seat, found
            // through EqualSeat, whose status is in GdsPassenger.CommittedSeatStatuses.
            var originalReservedSeatInstances = allReservedSeats.Where(x => missingSeat.EqualSeat(ctx, booking, x)).ToArray();

            if (originalReservedSeatInstances.Length == 0 && originalReservedSeatInstances.All(x => GdsPassenger.CommittedSeatStatuses.All(s => x.Status != s)))
            {
              wrongSeats.Add(missingSeat);
            }
            else
            {
              var originalReservedSeatInstance = originalReservedSeatInstances.FirstOrDefault(x => GdsPassenger.CommittedSeatStatuses.Any(s => x.Status == s));

              if (originalReservedSeatInstance != null)
                wrongReservedSeats.Add(originalReservedSeatInstance);
              else
                wrongSeats.Add(missingSeat);
            }
          }
        }

        // Success needs no unrestored seat or service; the Ok history lists the confirmed
        // instances that were found.
        if (wrongServices.Count == 0 && wrongSeats.Count == 0)
        {
          await History.HistoryItemRestoreSeatsAndOptionalServicesOk.RecordAsync(ctx, session, booking, wrongReservedSeats, wrongOancillaryServices, ct).ConfigureAwait(false);
          return ActionStateEnum.Ok;
        }

        if (!firstCheck)
        {
          // The failure entry carries both the confirmed and the unrestored lists. It adds a fresh
          // read of the booking's services or seats only for the kind that has failures, and null
          // for the other kind.
          resultData.HistoryEvent = await History.HistoryItemRestoreSeatsAndOptionalServicesFail.RecordAsync(ctx, session, booking, wrongReservedSeats, wrongOancillaryServices, wrongSeats, wrongServices, wrongServices.Count == 0 ? null : await booking.GetOptionalServicesAsync(ctx, false, ct).ConfigureAwait(false), wrongSeats.Count == 0 ? null : await booking.GetSeatsAsync(ctx, true, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
          return ActionStateEnum.Aborted;
        }

        // Cancellation during the delay ends the wait by throwing; a failed reread aborts rather
        // than checking stale data.
        await Task.Delay(maxDelaySeconds * 1000, ct).ConfigureAwait(false);
        var rereadResult = await session.ReReadAsync(ctx, booking, ct).ConfigureAwait(false);

        if (!rereadResult.OK)
        {
          resultData.HistoryEvent = DataFabric.Gds.History.HistoryItemErrorReread.Record(ctx, session, rereadResult);
          return ActionStateEnum.Aborted;
        }

        firstCheck = false;
      }
    }

    return ActionStateEnum.Aborted;
  }

  private static async Task<List<BookedSeat>> GetMissingSeatsAsync(DataContext context, GdsBooking book, BookedSeat[] originalSeats, CancellationToken ct)
  {
    var currentSeats = await GdsReservedSeat.GetBookedSeatsAsync(context, book, ct).ConfigureAwait(false);
    // Except returns the original anchors that are absent from the current ones, by the type's
    // equality and without duplicates: originals A, B, C against current B give A and C.
    var missingSeats = originalSeats.Except(currentSeats).ToList();
    return missingSeats;
  }

  private static async Task<List<BookedAncillaryService>> GetMissingServicesAsync(DataContext context, GdsBooking book, BookedAncillaryService[] originalServices, CancellationToken ct)
  {
    var optionalServices = await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false);
    // One optional service can expand into several booked ancillary entries; they are flattened so
    // the comparison runs entry by entry.
    var currentServices = optionalServices.SelectMany(s => s.GetBookedAncillaryServices()).ToArray();
    var missingServices = originalServices.Except(currentServices).ToList();
    return missingServices;
  }
}
