/*
 * Makes sure every passenger has secure flight or APIS documents for every marketing carrier of
 * the booking's real flight segments. It first builds all passenger × carrier pairs and drops
 * those already covered by a parsed DOCS request whose completeness holds every required flag. For
 * each remaining passenger whose stored person info is incomplete, it looks up info from
 * providers, or in debug builds fake secure flight data. It fills only the empty fields of
 * existing info, saves the passenger and rechecks completeness. It then applies the uncovered
 * pairs through the session, with a pause delay, and records history or a work item error at each
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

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

public class GdsFillSecureFlightAction: GdsActionWithEndBase
{
    public GdsFillSecureFlightAction(GdsPersonInfoCompletenessEnum completeness, bool allowFakeData, GdsActionEndEnum actionEnd) : base(typeof(ActionResultAnswer), actionEnd, "Fill SFPD/APIS")
    {
        Completeness = completeness;
        AllowFakeData = allowFakeData;
    }

    /// <summary>
    /// Completeness is treated as a flag set: a document or person info qualifies only when (value
    /// &amp; Completeness) == Completeness, so extra flags are allowed but a missing one is not.
    /// </summary>
    public GdsPersonInfoCompletenessEnum Completeness { get; }
    public bool AllowFakeData { get; set; }

    public override bool HasProperties
    {
        get { return true; }
    }


    protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var workItem = resultData.WorkItem;
        // Carrier codes are distinct, so two carriers and three passengers give six pairs, however
        // many segments each carrier flies.
        var marketingCarrierCodes = book.GetRealFlightSegments(context).Select(x => x.MarketingCarrierCode).Distinct().ToArray();
        var allPassengers = book.GetPassengers(context);

        // Make full passenger x carrier code pairs
        var requiredDocs = marketingCarrierCodes.SelectMany(carrierCode => allPassengers, (carrierCode, passenger) => new PaxCarrierPair(carrierCode, passenger)).ToList();

        // Only requests of type "DOCS" are considered, compared ordinally, so a lower-case "docs"
        // does not match.
        var docsSsrs = book.SpecialServiceRequests.Where(x => string.Equals(x.SsrTypeCode, "DOCS", StringComparison.Ordinal)).ToArray();
        foreach (var ssr in docsSsrs)
        {
            var ssrInfo = GdsSession.ParseDocsSsr(ssr.Text);
            // A DOCS text that cannot be parsed, or that lacks any required flag, leaves its pairs
            // in place.
            if (ssrInfo == null) continue;
            if ((ssrInfo.Completeness & Completeness) != Completeness) continue;
            if (string.Equals(ssr.Company, "YY", StringComparison.Ordinal))
            {
                // "YY" secure flight info can serve all carriers
                requiredDocs.RemoveAll(x => PaxTattoosComparer.Default.Equals(x.Passenger.PaxIndex, ssrInfo.NameNumber));
            }
            else
            {
                // A carrier-specific DOCS entry removes only the pair whose passenger tattoo and
                // carrier code both match.
                requiredDocs.RemoveAll(x => PaxTattoosComparer.Default.Equals(x.Passenger.PaxIndex, ssrInfo.NameNumber) && string.Equals(x.CarrierCode, ssr.Company, StringComparison.Ordinal));
            }
        }

        // requiredDocs - all docs which are not filled now in specialServiceRequests
        if (requiredDocs.Count == 0) return ActionStateEnum.Done;   // No secure flight/APIS is required
        // A passenger with several uncovered carriers is queued once. A null PersonInfo makes the
        // masked value null, which never equals Completeness, so such a passenger is always
        // queued.
        var needMoreInfo = new List<GdsPassenger>();
        foreach (var pair in requiredDocs)
        {
            if (needMoreInfo.Contains(pair.Passenger)) continue;                   // Already added
            if ((pair.Passenger.PersonInfo?.Completeness & Completeness) == Completeness) continue;  // This person info is fine
            needMoreInfo.Add(pair.Passenger);
        }

        if (needMoreInfo.Count > 0)
        {
            foreach (var pax in needMoreInfo)
            {
                // The prior info is kept to choose between assigning the new info outright and
                // merging it into what is already stored.
                var oldInfo = pax.PersonInfo;
                try
                {
                    HistoryItemFillSecureFlightFind.Record(context, session, pax);
                    bool fake = false;
                    var info = GdsPersonInfo.FindInfo(context, book.PNR, pax.LastName, pax.FirstName, Completeness);
                    // Fake data is tried only when it is allowed and only for the SecureFlight
                    // level. The fake flag later suppresses the normal data history record.
                    if (info == null && AllowFakeData && Completeness == GdsPersonInfoCompletenessEnum.SecureFlight)
                    {
                        // Hm! PNR is such that provider cannot return secure flight document
                        // Override it for debug
                        info = GdsPersonInfo.MakeFakeSecureFlightData(pax);
                        if (info != null)
                        {
                            fake = true;
                            HistoryItemFillSecureFlightFake.Record(context, session, pax, info);
                        }
                    }

                    if (info == null)
                    {
                        // An empty provider list is reported as "no provider"; otherwise the
                        // lookup is reported as getting no response from the listed providers.
                        var historyEvent = GdsPersonInfo.ProviderNames.Count == 0
                            ? HistoryItemFillSecureFlightNoProvider.Record(context, session, pax, resultData.ErrorInfo)
                            : HistoryItemFillSecureFlightNoResponse.Record(context, session, pax, resultData.ErrorInfo, GdsPersonInfo.ProviderNames);
                        await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
                        return ActionStateEnum.Error;
                    }

                    // A provider may return info that still lacks required flags, and this also
                    // ends the action with an error.
                    if ((info.Completeness & Completeness) != Completeness)
                    {
                        var historyEvent = HistoryItemFillSecureFlightNoData.Record(context, session, pax, resultData.ErrorInfo, Completeness, info);
                        await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
                        return ActionStateEnum.Error;
                    }

                    if (!fake) HistoryItemFillSecureFlightData.Record(context, session, pax, info);

                    if (oldInfo == null)
                    {
                        // No old info - simply assign a new one!
                        pax.PersonInfo = info;
                        await pax.SaveAsync(context, false, ct);
                    }
                    else
                    {
                        // We already have some secure flight info assigned
                        // We do not allow to overwrite any secure flight info - we have to update only missing fields
                        if (oldInfo.Update(info))  // This method updates only empty fields in oldInfo. Returns true if any is updated
                        {
                            // There are some empty fields - information has been updated
                            pax.PersonInfo = oldInfo;           // Reassign attribute in person
                            await pax.SaveAsync(context, false, ct);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during lookup or saving stops the whole action. Passengers
                    // processed earlier in the loop keep their saved info.
                    var historyEvent = HistoryItemFillSecureFlightException.Record(context, session, pax, ex, GdsPersonInfo.ProviderNames);
                    await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
                    return ActionStateEnum.Error;
                }
            }
            // Check if filled enough to proceed
            needMoreInfo.Clear();
            // The check is repeated because Update fills only empty fields, so merged info can
            // still be incomplete. This path returns Error without setting a work item error.
            foreach (var pair in requiredDocs)
            {
                if (needMoreInfo.Contains(pair.Passenger)) continue;                   // Already added
                if ((pair.Passenger.PersonInfo?.Completeness & Completeness) == Completeness) continue;  // This person info is fine
                needMoreInfo.Add(pair.Passenger);
            }
            if (needMoreInfo.Count > 0) return ActionStateEnum.Error;  // Not all secure flight/APIS info are filled well
        }

        // The delay for the APIS operation is computed once, passed to the apply call and recorded
        // in the success history.
        int afterSecFlightPauseSek = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.APIS);

        // All secure flight info filled - apply it
        var applyResult = await session.ApplyPaxSecureFlightInfoAsync(context, book, requiredDocs, ActionEnd, afterSecFlightPauseSek, ct).ConfigureAwait(false);
        // The apply call receives every uncovered pair, including those whose passenger info was
        // complete from the start.
        if (applyResult.OK)
        {
            // Done - hooray!
            HistoryItemFillSecureFlightStored.Record(context, session, afterSecFlightPauseSek, null);
            return ActionStateEnum.Success;
        }
        else
        {
            // The error text is the apply result's messages joined by CRLF. When there are none or
            // the array is null, it falls back to the session's last command error.
            var historyEvent = HistoryItemFillSecureFlightStoreError.Record(context, session, (applyResult.ErrorsAndWarnings?.Length ?? 0) == 0 ? session.LastCommandError : string.Join("\r\n", applyResult.ErrorsAndWarnings));
            await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }
    }
}
