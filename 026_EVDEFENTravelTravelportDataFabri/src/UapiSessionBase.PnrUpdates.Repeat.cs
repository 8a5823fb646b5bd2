/*
 * Carries out the post-booking PNR update actions of a GDS session: accepting schedule changes,
 * voiding tickets and EMDs, writing and removing remarks, vendor remarks and SSRs, placing on
 * queue, fetching an EMD and sending raw cryptic commands. Most write actions take one of two
 * paths, chosen by InUapiSession. On the first path a BookingPnrElementFunction applies the change
 * at once and replaces the shared Record. On the second path an operation is appended to the
 * shared Operations list for a later commit. Both paths then pass the caller's action end to
 * InternalProcessActionEndAsync, while schedule-change acceptance and queue placement commit
 * pending work before touching the record.
 */
extern alias travelport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using VCard;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// Returns false in a dry run or when the first commit fails. Otherwise it accepts schedule
        /// changes on Record and may repeat the acceptance, either after a fresh read of the record
        /// or after adding an infant SSR. The final answer comes from a full reread when QuasiOk is
        /// set, or else from processing the last accepted record into book.
        /// </summary>
        protected override async Task<bool> OnAcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // A dry run leaves the booking untouched and reports false.
            if (IsDryRun(context)) return false;            
            // Pending operations are committed first so that acceptance works on the stored
            // record; a failed commit skips every later step.
            if ((await InternalCommitAsync(context, ct).ConfigureAwait(false)).OK)
            {
                var func   = new AcceptScheduleChangesFunction(this);
                var record = await func.AcceptAsync(context, Record, ct).ConfigureAwait(false);
                // The record is read again only when the function asks for it and Operations is
                // null, empty or holds nothing but form-of-payment and remark operations; a single
                // pending SsrOperation, for example, prevents the reread.
                if (func.RereadUniversalRecord && (Operations == null || Operations.Count == 0 ||
                                                   Operations.All(op => op is WriteFopOperation
                                                                     || op is RemarkOperation
                                                                     || op is RemoveFopOperation)))
                {
                    var func1    = new UniversalRecordRetrieveFunction(this, null);
                    // BookReadResponse takes the response even when it is null, but Record is
                    // replaced only by a non-null response.
                    var response = await func1.RetrieveAsync(context, Record.LocatorCode, book.PNR, ct).ConfigureAwait(false);

                    BookReadResponse = response;
                    if (response != null)
                        Record = response.UniversalRecord;

                    // The cache is updated with the new record, or with null when retrieval
                    // returned nothing.
                    SetCachedBookResponse(context, book.PNR, response?.UniversalRecord);

                    // Acceptance runs again against the refreshed Record, and its result replaces
                    // the earlier one.
                    record = await func.AcceptAsync(context, Record, ct).ConfigureAwait(false);
                }

                // When acceptance reports that an infant SSR is needed, an InfantSsrOperation for
                // the booking's passengers is queued and committed; a failed commit returns false
                // before the third acceptance.
                if (func.NeedSsrInft)
                {
                    if (Operations == null) Operations = new List<TravelportOperationBase>();
                    var op =new InfantSsrOperation(book.GetPassengers(context, false));
                    Operations.Add(op);
                    if (!(await InternalCommitAsync(context, ct).ConfigureAwait(false)).OK)
                    {
                        return false;
                    }

                    record = await func.AcceptAsync(context, Record, ct).ConfigureAwait(false);
                }

                // QuasiOk takes priority over any accepted record, and the outcome is then that of
                // a full reread.
                if(func.QuasiOk)
                {
                    return (await OnReReadAsync(context, book, ct).ConfigureAwait(false)).OK;
                }

                // A null record from the last acceptance gives false; otherwise success means
                // processing produced a filled object.
                if (record != null)
                {
                    var fillResult = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, record, book, this, _logger, ct).ConfigureAwait(false);
                    return fillResult?.FilledObject != null;

                }
            }

            return false;
        }

        /// <summary>
        /// A new EmdRetrieveFunction is made for each call, and its task is returned without
        /// awaiting it here.
        /// </summary>
        public Task<EMDRetrieveRsp> GetEmdAsync(DataContext context, string emdNumber, CancellationToken ct)
        {
            var func = new EmdRetrieveFunction(this);
            return func.RetrieveAsync(context, emdNumber, ct);
        }

        /// <summary>
        /// The cryptic session is prepared first, with special credentials if asked. When no
        /// session could be prepared the method returns null instead of throwing.
        /// </summary>
        public async Task<string[]> CustomCommandAsync(DataContext context, string command, bool hasChanges, CancellationToken ct, bool useSpecialCredentials = false)
        {
            await PrepareCrypticSessionAsync(context, ct, useSpecialCredentials).ConfigureAwait(false);
            return CrypticSession == null ? null : await CrypticSession.CustomCommandAsync(context, command, hasChanges, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Voids every ticket not yet voided in one request, then matches each ticket in the
        /// returned ETRs back to the caller's tickets and saves both the short and the full ticket
        /// records.
        /// </summary>
        protected override async Task<VoidTicketResult> OnVoidTicketAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct)
        {
            // The cryptic session is torn down before the document void request is sent.
            await DestroyCrypticSessionAsync(context).ConfigureAwait(false);

            // Tickets already marked voided are filtered out, so if every ticket is already voided
            // an empty number list is sent.
            var func = new AirVoidDocumentFunction(this);
            var answer =
                await func.VoidTicketAsync(
                    context,
                    tickets
                        .Where(x => !x.IsVoided)
                        .Select(x => x.TicketNo)
                        .ToArray(),
                    ct
                ).ConfigureAwait(false);

            VoidTicketResult result = new();

            // Failure means there is no ETR or some entry has a failure remark. The message has
            // one line per entry, such as "number(result): remark", and it falls back to
            // LastCommandError only when VoidResultInfo is null.
            if (answer?.ETR == null || (answer.VoidResultInfo?.Any(x => x.FailureRemark != null) ?? false))
            {
                result.Result = false;
                result.Message = (answer?.VoidResultInfo == null
                                     ? null
                                     : string.Join("\r\n", answer.VoidResultInfo.Select(x => $"{x.DocumentNumber}({x.ResultType}): {x.FailureRemark}")))
                                 ?? LastCommandError;
            }

            // Only numbers whose ResultType is "Success" are kept; they confirm VoidPending
            // tickets below.
            var processedNumbers = answer?.VoidResultInfo?.Where(x => x.ResultType == "Success").Select(x => x.DocumentNumber).ToArray() ?? Array.Empty<string>();

            List<string> voidedTickets = new List<string>();

            if (answer?.ETR != null)
            {
                foreach (var etr in answer.ETR)
                {
                    foreach (Ticket etrTicket in etr.Ticket)
                    {
                        var ticketNo = etrTicket.TicketNumber;
                        // ETR tickets that are not among the caller's tickets are skipped; matched
                        // tickets are saved whether or not they were voided.
                        var tinyTicket = tickets.FirstOrDefault(x => x.TicketNo == ticketNo);
                        if (tinyTicket == null)
                            continue;

                        // Because && binds tighter than ||, a Voided status is enough on its own,
                        // while VoidPending also needs the number to be in processedNumbers.
                        if (etrTicket.TicketStatus == typeTicketStatus.Voided
                            || etrTicket.TicketStatus == typeTicketStatus.VoidPending && processedNumbers.Any(x => x == ticketNo))
                        {
                            voidedTickets.Add(ticketNo);

                            tinyTicket.IsSystemVoid = true;
                            tinyTicket.Voided = DateTime.UtcNow;
                            // VoidedBy stores the application name cut to 20 characters.
                            tinyTicket.VoidedBy = DiagnosticHelper.AppName.Truncate(20, true);
                        }

                        await tinyTicket.SaveAsync(context, false, ct).ConfigureAwait(false);

                        // When no stored ticket exists, a new GdsTicket with this number is
                        // created before the ETR data is copied into it and saved.
                        var gdsTicket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false) ?? new GdsTicket(ticketNo);
                        ReadETR(gdsTicket, etr);
                        await gdsTicket.SaveAsync(context, false, ct).ConfigureAwait(false);
                    }
                }
            }

            // Result becomes true only when no failure message was built and the ETR came back.
            if (result.Message == null && answer?.ETR != null)
                result.Result = true;

            // Voided numbers are reported whatever the overall Result, so a partial success is
            // still visible to the caller.
            result.VoidedTicketNumbers = voidedTickets.ToArray();

            return result;
        }

        /// <summary>
        /// Voids EMDs one at a time through the cryptic session and stops at the first failure.
        /// </summary>
        protected override async Task<VoidEmdResult> OnVoidEmdAsync(DataContext context, GdsEmd[] emds, CancellationToken ct)
        {
            List<string>   voided   = new List<string>();
            VoidEmdResult  result   = new VoidEmdResult();
            bool           hasError = false;

            // Without a cryptic session an error history item is recorded and a failed result
            // carries LastCommandError or a default message.
            await PrepareCrypticSessionAsync(context, ct, false);
            if (CrypticSession == null)
            {
                Travel.DataFabric.Gds.History.HistoryItemErrorNoCrypticSession.Record(
                    context, this, CurrentPCC, LastCommandError);

                result.Result = false;
                result.AddMessage(LastCommandError ?? "No cryptic session.");
                return result;
            }

            try
            {
                foreach (var emd in emds)
                {
                    // The first failure adds a message and ends the loop; for three EMDs where the
                    // second fails, only the first is reported voided and Result is false.
                    if (await CrypticSession.VoidEmdAsync(context, emd.EmdNumber, ct).ConfigureAwait(false))
                    {
                        voided.Add(emd.EmdNumber);
                    }
                    else
                    {
                        result.AddMessage("Voiding of " + emd.EmdNumber + ": " + LastCommandError);
                        hasError = true;
                        break;
                    }
                }
            }
            finally
            {
                // Setting this in finally keeps the voided numbers on the result even if an
                // exception leaves the loop.
                result.VoidedEmdNumbers = voided.ToArray();
            }

            result.Result = !hasError;

            return result;
        }

        /// <summary>
        /// In a uAPI session the basic remark is written at once and replaces Record. A null Record
        /// ends the call with LastCommandError and the action end is not processed. Otherwise a
        /// RemarkOperation is queued.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, string remarkText, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (InUapiSession)
            {
                var func = new BookingPnrElementFunction(this);
                Record = await func.WriteRemarkAsync(context, Record, GdsRemark.Basic(null, null, remarkText, null, null), ct).ConfigureAwait(false);

                if (Record == null)
                    return new GdsFunctionResult(LastCommandError) { WrittenText = remarkText };
            }
            else
            {
                if (Operations == null)
                    Operations = new List<TravelportOperationBase>();

                Operations.Add(new RemarkOperation(remarkText));
            }

            // The action end is processed on both paths, and the written text is attached to
            // whatever result comes back.
            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = remarkText;

            return result;
        }

        /// <summary>
        /// On the uAPI path remarks are written in turn and the loop stops at the first null
        /// Record. Because text is recorded before each write, WrittenText then includes the failed
        /// remark. On the queued path each remark becomes its own RemarkOperation that carries
        /// GDSType.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            List<string> writtenText = new List<string>();
            if (InUapiSession)
            {
                foreach (var remark in remarks)
                {
                    var func = new BookingPnrElementFunction(this);
                    writtenText.Add(remark.Text);
                    Record = await func.WriteRemarkAsync(context, Record, remark, ct).ConfigureAwait(false);

                    if (Record == null)
                        return new GdsFunctionResult(LastCommandError)
                        {
                            WrittenText = string.Join("\n", writtenText)
                        };
                }
            }
            else {
                if (Operations == null)
                    Operations = new List<TravelportOperationBase>();
                foreach (var remark in remarks)
                {
                    Operations.Add(new RemarkOperation(GDSType, remark));
                    writtenText.Add(remark.Text);
                }
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = string.Join("\n", writtenText);

            return result;
        }


        /// <summary>
        /// Follows the same two paths for a single remark tied to a carrier code, written directly
        /// or queued as a RemarkOperation.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteVendorRemarkAsync(DataContext context, GdsBooking book, string carrierCode, string text, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            List<string> writtenText = new List<string>();
            if (InUapiSession)
            {
                var func = new BookingPnrElementFunction(this);
                writtenText.Add(text);
                Record = await func.WriteVendorRemarkAsync(context, Record, carrierCode, text, ct).ConfigureAwait(false);

                if (Record == null)
                    return new GdsFunctionResult(LastCommandError)
                    {
                        WrittenText = string.Join("\n", writtenText)
                    };
            } else {
                if (Operations == null)
                    Operations = new List<TravelportOperationBase>();

                Operations.Add(new RemarkOperation(GDSType, carrierCode, text));
                writtenText.Add(text);
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = string.Join("\n", writtenText);

            return result;
        }

        /// <summary>
        /// On the uAPI path each tattoo is removed with its own request, and the loop stops at the
        /// first failure; removals already made stay in Record. On the queued path one
        /// RemoveRemarkOperation carries all the tattoos.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnRemoveRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (InUapiSession)
            {
                foreach (var remark in remarkTattoos)
                {
                    var func = new BookingPnrElementFunction(this);
                    Record = await func.RemoveRemarkAsync(context, Record, remark, ct).ConfigureAwait(false);

                    if (Record == null)
                        return new GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                if (Operations == null)
                    Operations = new List<TravelportOperationBase>();

                Operations.Add(new RemoveRemarkOperation(remarkTattoos));
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// A uAPI session hands this to the base implementation and skips the action end here;
        /// otherwise one operation with all the tattoos is queued.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnRemoveAccountingRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (InUapiSession)
            {
                return await base.OnRemoveAccountingRemarksAsync(context, book, remarkTattoos, actionEnd, ct);
            }
            if (Operations == null)
                Operations = new List<TravelportOperationBase>();

            Operations.Add(new RemoveAccountingRemarkOperation(remarkTattoos));


            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// ZENBEVIA always ends with GdsActionEndEnum.None, so the entry is never committed from here.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string remarkText, CancellationToken ct)
        {
            // Takes the same direct-or-queued paths as a plain remark.
            if(InUapiSession)
            {
                var func = new BookingPnrElementFunction(this);
                Record = await func.WriteZenbeviaAsync(context, Record, carrierCode, remarkText, ct).ConfigureAwait(false);

                if (Record == null)
                    return new GdsFunctionResult(LastCommandError) { WrittenText = remarkText };
            }
            else {
                if (Operations == null)
                    Operations = new List<TravelportOperationBase>();
                Operations.Add(new ZenbeviaOperation(carrierCode, remarkText));
            }

            var result = await InternalProcessActionEndAsync(context, book, GdsActionEndEnum.None, 0, ct).ConfigureAwait(false);
            result.WrittenText = remarkText;

            return result;
        }

        /// <summary>
        /// SSRs can only be queued; a uAPI session throws here, and the other overloads throw
        /// NotSupportedException instead.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, string carrierCode, string ssrType, string ssrText, string paxIndex, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (InUapiSession)
            {
                throw new NotImplementedException("Writing of SSR does not implemented for uAPI session.");
            }
            if (Operations == null)
                Operations = new List<TravelportOperationBase>();
            Operations.Add(new SsrOperation(carrierCode, ssrType, ssrText, paxIndex));

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = ssrText;

            return result;
        }
        protected override async Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, AddSsrTypeEnum ssrType, string carrierCode, string text, PaxOnSegment[] paxOnSegments, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if(InUapiSession){
                throw new NotSupportedException("Writing of SSR does not implemented for uAPI session.");
            }
            if (Operations == null)
                Operations = new List<TravelportOperationBase>();
            // The enum value's name is passed as the SSR type text.
            Operations.Add(new SsrOperation(ssrType.ToString(), carrierCode, text));
            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = text;
            return result;
        }

        /// <summary>
        /// Each entry queues one SSR for each passenger reference and ignores references of other
        /// kinds. An entry with passenger, segment and passenger references gives two operations,
        /// while one with only a segment reference gives a single operation with a null passenger.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, WriteSsrData[] ssrData, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if(InUapiSession){
                throw new NotSupportedException("Writing of SSR does not implemented for uAPI session.");
            }
            if (Operations == null)
                Operations = new List<TravelportOperationBase>();

            foreach (var data in ssrData)
            {
                var added = false;
                if (data.References?.Length > 0)
                {
                    foreach (var reference in data.References)
                    {
                        if (reference.RefType != GdsReferenceType.Passenger)
                        {
                            continue;
                        }
                        Operations.Add(new SsrOperation(data.CarrierCode, data.SsrType, data.SsrText, reference.Tattoo));
                        added = true;
                    }
                }
                if(!added)
                    Operations.Add(new SsrOperation(data.CarrierCode, data.SsrType, data.SsrText, null));
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            // WrittenText lists each entry's text once, however many operations that entry
            // produced.
            result.WrittenText = string.Join("\n", ssrData.Select(x => x.SsrText));

            return result;
        }

        protected override async Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
        {
            // Сначала сохранение записи PNR
            var commitResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);
            // A failed commit returns false before anything is placed on a queue.
            if (!commitResult.OK)
                return false;

            var func = new GdsQueuePlaceFunction(this);
            var placeResult = await func.PlaceToQueueAsync(context, Record, placementIds, ct).ConfigureAwait(false);

            // The reread runs even when placement failed, and true is returned only if both
            // placement and reread succeed.
            var rereadResult = await OnReReadAsync(context, book, ct).ConfigureAwait(false);
            return placeResult && rereadResult.OK;
        }

        protected override Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueueHistoryItem[] items, GdsBooking book, CancellationToken ct)
        {
            throw new System.NotImplementedException();
        }
    }
}
