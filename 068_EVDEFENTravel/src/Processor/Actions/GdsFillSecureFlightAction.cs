/*
 * Fills secure-flight/APIS document data for every passenger and marketing carrier on a booking.
 * It pairs each distinct marketing carrier of the real flight segments with each passenger, then
 * drops pairs already covered by a parsed DOCS SSR that has the required completeness flags.
 * Passengers whose stored person info lacks those flags are looked up by PNR and name, or
 * optionally given generated secure-flight data, and each step is written to history. The
 * passenger is then saved. Any lookup failure or exception marks the work item as failed and
 * stops. The remaining pairs are sent to the session with a policy-derived pause, and success or
 * store failure is recorded.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// One passenger paired with one marketing carrier, the unit of document data still to be sent.
    /// </summary>
    public class PaxCarrierPair
    {
        public PaxCarrierPair(string carrierCode, GdsPassenger passenger)
        {
            CarrierCode = carrierCode;
            Passenger = passenger;
        }

        public string CarrierCode { get; }
        public GdsPassenger Passenger { get; }
    }

    public class GdsFillSecureFlightAction : GdsActionWithEndBase
    {
        /// <summary>
        /// Completeness is the set of flags the person info must contain; AllowFakeData only takes
        /// effect when Completeness equals SecureFlight.
        /// </summary>
        public GdsFillSecureFlightAction(GdsPersonInfoCompletenessEnum completeness, bool allowFakeData, GdsActionEndEnum actionEnd) : base(typeof(ActionResultAnswer), actionEnd, "Fill SFPD/APIS")
        {
            Completeness = completeness;
            AllowFakeData = allowFakeData;
        }

        public GdsPersonInfoCompletenessEnum Completeness { get; }
        public bool AllowFakeData { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            WorkItem workItem = resultData.WorkItem;

            string[] marketingCarrierCodes = book.GetRealFlightSegments(context).Select(x => x.MarketingCarrierCode).Distinct().ToArray();
            GdsPassenger[] allPassengers = book.GetPassengers(context);

            // Cross product of carriers and passengers, so 2 carriers and 3 passengers give 6
            // pairs.
            List<PaxCarrierPair> requiredDocs = marketingCarrierCodes.SelectMany(carrierCode => allPassengers,
                (carrierCode, passenger) => new PaxCarrierPair(carrierCode, passenger)).ToList();

            GdsSsr[] docsSsrs = book.SpecialServiceRequests.Where(x => string.Equals(x.SsrTypeCode, "DOCS", StringComparison.Ordinal)).ToArray();
            foreach (var ssr in docsSsrs)
            {
                // An SSR that cannot be parsed covers nothing and is ignored.
                GdsPersonInfo ssrInfo = GdsSession.ParseDocsSsr(ssr.TextString);
                if (ssrInfo is null)
                    continue;
                // A DOCS SSR missing any of the required flags does not count as coverage.
                if (!ssrInfo.Completeness.HasFlag(this.Completeness))
                    continue;
                // Company "YY" covers the passenger for every carrier, so all of that passenger's
                // pairs go. Otherwise only the pair whose carrier matches the SSR company is
                // removed. For example, a "YY" SSR for passenger 1 removes both (AA,1) and (BA,1),
                // while an "AA" SSR removes only (AA,1).
                if (string.Equals(ssr.Company, "YY", StringComparison.Ordinal))
                    requiredDocs.RemoveAll(x => DataFabric.Comparer.PaxTattoosComparer.Default.Equals(x.Passenger.PaxIndex, ssrInfo.NameNumber));
                else
                    requiredDocs.RemoveAll(x => DataFabric.Comparer.PaxTattoosComparer.Default.Equals(x.Passenger.PaxIndex, ssrInfo.NameNumber)
                        && string.Equals(x.CarrierCode, ssr.Company, StringComparison.Ordinal));
            }

            // Every pair is already covered by an existing SSR, so nothing needs sending.
            if (requiredDocs.Count == 0)
                return ActionStateEnum.Skipped;

            List<GdsPassenger> needMoreInfo = new List<GdsPassenger>(); ;
            foreach (var pair in requiredDocs)
            {
                // Each passenger is listed once even if paired with several carriers. A null
                // PersonInfo makes the comparison false, so that passenger is listed.
                if (needMoreInfo.Contains(pair.Passenger) || pair.Passenger.PersonInfo?.Completeness.HasFlag(this.Completeness) == true)
                    continue;
                needMoreInfo.Add(pair.Passenger);
            }

            HistoryEvent historyEvent;

            if (needMoreInfo.Count > 0)
            { 
                foreach (GdsPassenger pax in needMoreInfo)
                {
                    // Kept so existing info is merged in place rather than replaced.
                    var oldInfo = pax.PersonInfo;
                    try
                    {
                        await HistoryItemFillSecureFlightFind.RecordAsync(context, session, pax, ct).ConfigureAwait(false);

                        bool fake = false;
                        var info = GdsPersonInfo.FindInfo(context, book.PNR, pax.LastName, pax.FirstName, this.Completeness);
                        // Fake data is tried only when no info was found, it is allowed, and the
                        // required completeness is exactly SecureFlight.
                        if (info == null && AllowFakeData && this.Completeness == GdsPersonInfoCompletenessEnum.SecureFlight)
                        {
                            info = GdsPersonInfo.MakeFakeSecureFlightData(pax);
                            if (info != null)
                            {
                                fake = true;
                                await HistoryItemFillSecureFlightFake.RecordAsync(context, session, pax, info, ct).ConfigureAwait(false);
                            }
                        }

                        if (info == null)
                        {
                            // The history entry depends on whether any info providers are
                            // registered.
                            historyEvent = GdsPersonInfo.ProviderNames.Count == 0
                                ? await HistoryItemFillSecureFlightNoProvider.RecordAsync(context, session, pax, resultData.ErrorInfo, ct).ConfigureAwait(false)
                                : await HistoryItemFillSecureFlightNoResponse.RecordAsync(context, session, pax, resultData.ErrorInfo, GdsPersonInfo.ProviderNames, ct).ConfigureAwait(false);
                            await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
                            return ActionStateEnum.Error;
                        }

                        // Info exists but lacks the required flags, which is treated as a failure
                        // for the whole action.
                        if (!info.Completeness.HasFlag(this.Completeness))
                        {
                            historyEvent = await HistoryItemFillSecureFlightNoData.RecordAsync(context, session, pax, resultData.ErrorInfo, this.Completeness, info, ct).ConfigureAwait(false);
                            await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
                            return ActionStateEnum.Error;
                        }

                        // Generated data already has its own history entry, so only looked-up data
                        // is recorded here.
                        if (!fake)
                            await HistoryItemFillSecureFlightData.RecordAsync(context, session, pax, info, ct).ConfigureAwait(false);

                        if (oldInfo is null)
                        {
                            pax.PersonInfo = info;
                            await pax.SaveAsync(context, false, ct).ConfigureAwait(false);
                        }
                        else
                        {
                            // The passenger is saved only when Update returns true.
                            if (oldInfo.Update(info))
                            {
                                pax.PersonInfo = oldInfo;
                                await pax.SaveAsync(context, false, ct).ConfigureAwait(false);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // An exception for any passenger ends the action. Passengers saved earlier
                        // in the loop stay saved.
                        historyEvent = await HistoryItemFillSecureFlightException.RecordAsync(context, session, pax, ex, GdsPersonInfo.ProviderNames, ct).ConfigureAwait(false);
                        await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
                        return ActionStateEnum.Error;
                    }
                }

                // Rechecks every pair after filling. Any passenger still lacking the flags makes
                // the action return Error.
                needMoreInfo.Clear();
                foreach (PaxCarrierPair pair in requiredDocs)
                {
                    if (needMoreInfo.Contains(pair.Passenger) || pair.Passenger.PersonInfo.Completeness.HasFlag(this.Completeness))
                        continue;
                    needMoreInfo.Add(pair.Passenger);
                }
                if (needMoreInfo.Count > 0)
                {
                    return ActionStateEnum.Error;
                }
            }

            // The same seconds value is passed to the apply call and recorded in the success
            // history.
            int afterSecFlightPauseSek = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.APIS);

            // All remaining pairs are sent, including those whose passengers already had complete
            // info before this action.
            var applyResult = await session.ApplyPaxSecureFlightInfoAsync(context, book, requiredDocs, this.ActionEnd, afterSecFlightPauseSek, ct).ConfigureAwait(false);
            if (applyResult.OK)
            {
                await HistoryItemFillSecureFlightStored.RecordAsync(context, session, afterSecFlightPauseSek, null, ct).ConfigureAwait(false);
                return ActionStateEnum.Executed;
            }
            
            // The error text is the apply errors joined with CRLF when there are any; otherwise it
            // is the session's last command error.
            historyEvent = await HistoryItemFillSecureFlightStoreError.RecordAsync(context, session, (applyResult.ErrorsAndWarnings != null && applyResult.ErrorsAndWarnings.Length > 0) ? string.Join("\r\n", applyResult.ErrorsAndWarnings) : session.LastCommandError, ct).ConfigureAwait(false);
            await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }
    }
}
