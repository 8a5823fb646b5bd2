/*
 * Acts as a workflow step that stops running instances of other configured schemes related to the
 * current scheme instance. For each configured scheme id other than the current instance's own
 * scheme, it resolves that scheme and stops the matching instances. Instances whose main item has
 * the same type are stopped through the inherited StopOnSchemeAsync. For booking-to-ticket,
 * booking-to-EMD, ticket-to-booking and EMD-to-booking pairs, related instances are found by
 * ticket number, EMD number, booking id or PNR and stopped one by one with StopInstanceAsync. A
 * failed stop does not end the loop; it only turns the final result into Error.
 */
using Serilog;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions;

public class StopGdsSchemeAction : StopSchemeAction
{
    public StopGdsSchemeAction(Guid[] schemeGuids) : base(schemeGuids)
    {
    }

    /// <summary>
    /// Returns Success unless setup is invalid, a source ticket or EMD cannot be loaded, or at
    /// least one stop reports Error.
    /// </summary>
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
        CancellationToken ct)
    {
        // Missing configuration is reported as Fatal, while a wrong work item below is only an
        // Error.
        if (SchemeGuids == null || SchemeGuids.Length == 0)
        {
            result.ErrorInfo = "Scheme is not set";
            return ActionStateEnum.Fatal;
        }

        if (result.WorkItem is not SchemeInstance sourceInstance)
        {
            result.ErrorInfo = "It is not scheme instance.";
            return ActionStateEnum.Error;
        }

        // Starts as Success and can only be lowered to Error, so one failed stop among many still
        // marks the whole action as failed.
        var actionState = ActionStateEnum.Success;

        var myScheme = await sourceInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
        // The current scheme's name is passed to every StopInstanceAsync call in the branches
        // below.
        var username = myScheme.Name;

        foreach (var guid in SchemeGuids)
        {
            // The instance's own scheme is skipped, so the action never tries to stop instances of
            // the scheme it is running in.
            if (myScheme.SchemeGuid == guid)
            {
                continue;
            }

            // A scheme that is neither enabled nor previously activated gives null; this is logged
            // to history and does not change the result.
            var targetScheme = await Scheme.GetEnabledOrLastActivatedAsync(guid, context, ct).ConfigureAwait(false);

            if (targetScheme == null)
            {
                await HistoryItemStopSchemeNoScheme.RecordAsync(context, Title, guid, ct).ConfigureAwait(false);
            }
            else
            {
                var targetItemType = targetScheme.SchemeType.MainItemType;

                // The same-type check and the cross-type branches below cannot both match, because
                // each branch needs two different main item types.
                if (sourceInstance.MainItemType == targetItemType)
                    if (await StopOnSchemeAsync(context, myScheme.Name, sourceInstance, targetScheme, ct).ConfigureAwait(false) ==
                        ActionStateEnum.Error)
                        actionState = ActionStateEnum.Error;


                // A booking stops ticket-processing instances for every ticket of that booking.
                if (sourceInstance.MainItemType == typeof(GdsBooking) &&
                    targetItemType == typeof(GdsTicket))
                {
                    // If the booking cannot be loaded, only this target scheme is skipped, and no
                    // error is set, unlike the ticket and EMD branches.
                    if (await sourceInstance.GetMainItemAsync(context, ct, false).ConfigureAwait(false) is not
                        GdsBooking book)
                    {
                        continue;
                    }

                    var tinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                    if (tinyTickets.Length == 0)
                    {
                        continue;
                    }

                    foreach (var tinyTicket in tinyTickets)
                    {
                        // Excluding the source instance by Id keeps it from stopping itself when
                        // it also appears in the lookup.
                        var others = SchemeInstance.FindTicketProcessingByTicketNo(context,
                                targetScheme.SchemeGuid, tinyTicket.TicketNo)
                            .Where(x => x.Id != sourceInstance.Id).ToArray();

                        if (others.Length == 0)
                        {
                            continue;
                        }

                        foreach (var other in others)
                        {
                            if (await StopInstanceAsync(context, username, other, targetScheme.Name, ct).ConfigureAwait(false) ==
                                ActionStateEnum.Error)
                                actionState = ActionStateEnum.Error;
                        }
                    }
                }
                else if (sourceInstance.MainItemType == typeof(GdsBooking) && targetItemType == typeof(GdsEmd))
                {
                    if (await sourceInstance.GetMainItemAsync(context, ct, false).ConfigureAwait(false) is not
                        GdsBooking book)
                    {
                        continue;
                    }

                    var emds = await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false);

                    if (emds.Length == 0)
                    {
                        continue;
                    }

                    foreach (var emd in emds)
                    {
                        // Each EMD number is looked up on its own, and every match other than the
                        // source instance is stopped.
                        var others = SchemeInstance.FindEmdProcessingByEmdNo(context, targetScheme.SchemeGuid,
                            emd.EmdNumber).Where(x => x.Id != sourceInstance.Id).ToArray();

                        if (others.Length == 0)
                        {
                            continue;
                        }

                        foreach (var other in others)
                        {
                            if (await StopInstanceAsync(context, username, other, targetScheme.Name, ct).ConfigureAwait(false) ==
                                ActionStateEnum.Error)
                                actionState = ActionStateEnum.Error;
                        }
                    }
                }
                else if (sourceInstance.MainItemType == typeof(GdsTicket) &&
                         targetItemType == typeof(GdsBooking))
                {
                    // Returning here ends the whole action at once, so any remaining scheme ids
                    // are not processed.
                    if (await sourceInstance.GetMainItemAsync(context, ct, false).ConfigureAwait(false) is not GdsTicket
                        tkt)
                    {
                        result.ErrorInfo = "Cannot get source ticket.";
                        return ActionStateEnum.Error;
                    }

                    // Stays null when no booking is attached, which lets the PNR lookup below run.
                    SchemeInstance[] others = null;
                    // Only the first GdsBooking among the work item's data objects is used.
                    if ((await sourceInstance.GetWorkItemDataObjectsAsync(context, ct)
                            .ConfigureAwait(false)).FirstOrDefault(x => x is GdsBooking) is GdsBooking book)
                    {
                        others = SchemeInstance.FindBookProcessingByBookId(context, targetScheme.SchemeGuid, book.Id)
                            .Where(x => x.Id != sourceInstance.Id).ToArray();
                        if (others.Length == 0)
                            Log.Debug(
                                "No instances for booking {BookId} were found for the \"{SchemeName}\" scheme.",
                                book.Id, targetScheme.Name);
                    }

                    // The PNR search runs only when the id search found nothing. For example, if
                    // booking 42 has no instances but the ticket has PNR "ABC123", instances are
                    // searched by "ABC123"; a blank PNR skips this search.
                    if ((others == null || others.Length == 0) && !string.IsNullOrWhiteSpace(tkt.PNR))
                    {
                        others = SchemeInstance
                            .FindBookProcessingByPnr(context, targetScheme.SchemeGuid, tkt.PNR).Where(x => x.Id !=
                                sourceInstance.Id).ToArray();
                        if (others.Length == 0)
                            Log.Debug(
                                "No instances for {Pnr} booking were found for the \"{SchemeName}\" scheme.",
                                tkt.PNR, targetScheme.Name);
                    }

                    // Both searches came up empty or never ran, so there is nothing to stop for
                    // this scheme.
                    if (others == null || others.Length == 0)
                    {
                        continue;
                    }

                    // Each match is stopped separately, and one failure does not keep the rest
                    // from being stopped.
                    foreach (var other in others)
                    {
                        if (await StopInstanceAsync(context, username, other, targetScheme.Name, ct).ConfigureAwait(false) ==
                            ActionStateEnum.Error)
                            actionState = ActionStateEnum.Error;
                    }
                }
                else if (sourceInstance.MainItemType == typeof(GdsEmd) &&
                         targetItemType == typeof(GdsBooking))
                {
                    // As with the ticket, failing to load the source EMD ends the action with
                    // Error before any later scheme ids are handled.
                    if (await sourceInstance.GetMainItemAsync(context, ct, false).ConfigureAwait(false) is not GdsEmd emd)
                    {
                        result.ErrorInfo = "Cannot get source EMD.";
                        return ActionStateEnum.Error;
                    }


                    SchemeInstance[] others = null;
                    if ((await sourceInstance.GetWorkItemDataObjectsAsync(context, ct)
                            .ConfigureAwait(false)).FirstOrDefault(x => x is GdsBooking) is GdsBooking book)
                    {
                        others = SchemeInstance.FindBookProcessingByBookId(context, targetScheme.SchemeGuid, book.Id)
                            .Where(x => x.Id != sourceInstance.Id).ToArray();
                        if (others.Length == 0)
                            Log.Debug(
                                "No instances for booking {BookId} were found for the \"{SchemeName}\" scheme.",
                                book.Id, targetScheme.Name);
                    }

                    // Uses the PNR fallback only when no booking is attached or the booking-id
                    // search returned no other instances.
                    if ((others == null || others.Length == 0) && !string.IsNullOrWhiteSpace(emd.Pnr))
                    {
                        others = SchemeInstance
                            .FindBookProcessingByPnr(context, targetScheme.SchemeGuid, emd.Pnr).Where(x => x.Id !=
                                sourceInstance.Id).ToArray();
                        if (others.Length == 0)
                            Log.Debug(
                                "No instances for {Pnr} booking were found for the \"{SchemeName}\" scheme",
                                emd.Pnr, targetScheme.Name);
                    }

                    if (others == null || others.Length == 0)
                    {
                        continue;
                    }

                    foreach (var other in others)
                    {
                        if (await StopInstanceAsync(context, username, other, targetScheme.Name, ct).ConfigureAwait(false) ==
                            ActionStateEnum.Error)
                            actionState = ActionStateEnum.Error;
                    }
                }
            }
        }

        // Success here means every lookup either found nothing or stopped its matches without an
        // Error result.
        return (actionState);
    }
}
