/*
 * Voids a set of EMDs through a GDS session and then brings the stored EMD and booking records up
 * to date. Printers are designated first; if that fails, the work item is postponed with an error
 * and nothing is voided. Otherwise the given EMDs are narrowed to those not yet voided and still
 * inside their void period, and the session voids that subset. Every attempted EMD is then reread
 * from the backend with caches bypassed and saved. The EMDs reported as voided are stamped with
 * time, issuer and coupon status. Finally the booking's EMD data is refreshed and saved whatever
 * the void outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    [DataContract]
    public class GdsVoidEmdAction : GdsActionBase
    {
        /// <summary>
        /// Candidate EMDs as passed in; error history lists all of them, and only these objects are
        /// updated when their number comes back as voided.
        /// </summary>
        private readonly GdsEmd[] _emds;
        private readonly string _ticketPrinterCountryCode;
        private readonly string _hardcopyPrinterAddress;
        private readonly string _invoiceItineraryPrinterAddress;
        
        public GdsVoidEmdAction(GdsEmd[] emds, string ticketPrinterCountryCode, string hardcopyPrinterAddress, string invoiceItineraryPrinterAddress)
            : base(typeof(ActionResultAnswer), false, "Void EMD")
        {
            _emds = emds;
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            _hardcopyPrinterAddress = hardcopyPrinterAddress;
            _invoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
        }
        
        /// <summary>
        /// Left unset when printer designation fails; empty when nothing qualifies; otherwise taken
        /// from the session's void result, with null replaced by empty only on the failure path.
        /// </summary>
        public string[] VoidedEmdNumbers { get; private set; }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            //? Designate Printers for ticket/EMD Mask print and void them
            await using var printers = await session.SetPrintersAsync(context, _ticketPrinterCountryCode, null, _hardcopyPrinterAddress, _invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
            // The designation is held by the await using declaration and disposed when the method
            // returns, so it covers the void call and every later step.
            if (!printers.IsDesignated)
            {
                var postponeEvent = HistoryItemVoidEmdPrinterError.Record(context, session, printers);
                // The retry is scheduled through a postpone request built from the common default
                // delay, in minutes, and its maximum, tied to this session.
                await resultData.WorkItem.ErrorAsync(context, postponeEvent,
                    new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId, null),
                    null).ConfigureAwait(false);
                resultData.ErrorInfo = printers.Error;
                return ActionStateEnum.Error;
            }

            //? Check EMD eligibility for void
            var toVoid = new List<GdsEmd>();
            // An EMD qualifies only if it is not already voided and its void period check passes;
            // the session's current PCC takes precedence over the EMD's own PCC for that check.
            foreach (GdsEmd emd in _emds)
            {
                if (emd.IsVoided)
                    continue;

                // check if we want (and can) void this EMD now...
                if (!await emd.IsInVoidPeriodAsync(context, session.GDSType, session.CurrentPCC ?? emd.Pcc, ct).ConfigureAwait(false))
                    continue;

                toVoid.Add(emd);
            }

            // Canceled rather than Error: for example, when every EMD is already voided there is
            // simply nothing to do.
            if (toVoid.Count == 0)
            {
                HistoryItemVoidEmdActionNothingToVoid.Record(context, session);
                VoidedEmdNumbers = Array.Empty<string>();
                return ActionStateEnum.Canceled;
            }

            //? Void EMD itself
            var voidResult = await session.VoidEmdAsync(context, book, toVoid.ToArray(), ct).ConfigureAwait(false);
            ActionStateEnum result;

            // A failed void may still report some numbers as voided, and those are processed below
            // like a success. ErrorInfo falls back from the result message to the session's last
            // command error to a fixed text.
            if (!voidResult.Result)
            {
                VoidedEmdNumbers = voidResult.VoidedEmdNumbers ?? Array.Empty<string>();
                resultData.ErrorInfo = voidResult.Message ?? session.LastCommandError ?? "Unknown error.";
                HistoryItemVoidEmdActionError.Record(context, session, _emds.Select(x => x.DisplayEmdNumber).ToArray(), VoidedEmdNumbers, voidResult.Message ?? session.LastCommandError);
                result = ActionStateEnum.Error;
            }
            else
            {
                VoidedEmdNumbers = voidResult.VoidedEmdNumbers;
                result = ActionStateEnum.Ok;
                HistoryItemVoidEmdActionSuccess.Record(context, session, VoidedEmdNumbers);
            }

            //? Mark all voided EMDs with status
            var voidTimeUtc = DateTime.UtcNow;
            // Iterates every attempted EMD, not only the confirmed ones, so the saved copies
            // reflect the backend state after the void.
            foreach (GdsEmd emd in toVoid)
            {
                var hints = context.BackendHints;
                var oldCacheUse = context.CacheUse;

                try
                {
                    // Removing the external and main cache hints and forcing AvoidCache makes
                    // GetEmdAsync read fresh data rather than a cached pre-void copy; the finally
                    // block restores both settings even if the read or save throws.
                    context.BackendHints = BackendHintEnum.All & ~(BackendHintEnum.HintCacheExternal | BackendHintEnum.HintCacheMain);
                    context.CacheUse = (context.CacheUse & ~CacheUseHint.PreferReadOnlyCache) | CacheUseHint.AvoidCache;
                    var readEmd = await GdsEmd.GetEmdAsync(context, emd.EmdNumber, book.GdsType, ct).ConfigureAwait(false);
                    await readEmd.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                finally
                {
                    context.BackendHints = hints;
                    context.CacheUse = oldCacheUse;
                }
            }

            //? Mark all void EMDs
            foreach (string emdNo in VoidedEmdNumbers)
            {
                // Numbers are matched against the input EMDs by EmdNumber; a reported number with
                // no match is skipped.
                GdsEmd? emd = _emds.FirstOrDefault(t => t.EmdNumber == emdNo);
                if (emd != null)
                {
                    emd.Voided = voidTimeUtc;

                    //! Mark "voided by" for both EMD and all its coupons
                    string? issuer = GDSCommonSettings.GdsTicketIssuerName;
                    // The issuer falls back from the configured name, to the name of the only
                    // Scheme when exactly one exists, to the application name.
                    if (String.IsNullOrWhiteSpace(issuer))
                    {
                        var schemes = context.GetObjects<Scheme>(false);
                        if (schemes.Length == 1)
                        {
                            issuer = schemes[0].Name;
                        }
                    }
                    if (String.IsNullOrWhiteSpace(issuer))
                        issuer = DiagnosticHelper.AppName;

                    emd.VoidedBy = issuer.Truncate(20, true);
                    emd.IsSystemVoid = true;
                    // Every coupon of the EMD gets the Void status before the EMD is saved.
                    emd.Coupons.ForEach(x => x.CouponStatus = EmdStatusEnum.Void);
                    await emd.SaveAsync(context, emd.EditMode, ct).ConfigureAwait(false);
                }
            }

            // We have to do it anyway in order to save actual EMD statuses
            //? Refresh booking EMD coll and booking  
            await book.GetOptionalServicesAndUpdateEmdAsync(context, ct, raiseErrors: !voidResult.Result).ConfigureAwait(false);
            // The refresh just before this passes raiseErrors as true only when the void failed;
            // it runs on both outcomes so the booking keeps the actual EMD statuses.
            await book.SaveAsync(context, true, ct).ConfigureAwait(false);

            return result;
        }

        public override bool HasProperties => false;

    }
}
