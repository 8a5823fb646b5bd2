/*
 * Implements the Amadeus session's pricing evaluation, schedule-change acceptance, currency
 * conversion, infant SSR, EMD issuance, ticket-receipt email, PNR loading and raw cryptic
 * commands. Most of these build a function object around this session and await its single call.
 * Pricing records _lastPricingTime and _lastPricing on the session, and it loads mini rules only
 * after a fully successful price. EMD issuance groups the open services by PCC, carrier selector
 * and RFIC code. For each group it switches PCC, issues the documents, then re-reads the PNR to
 * match the new EMD numbers to passengers. Issuance and schedule-change acceptance both feed the
 * Amadeus reply through ReplyProcessor.ProcessBookReplyAsync to refresh the booking object.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Processor.WF;
using VCard;
using webservices.amadeus;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using System.Runtime.CompilerServices;
using Serilog;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        /// <summary>
        /// The queue hooks have no Amadeus behaviour here: first and next placement both return a
        /// null placement, and closing always reports success.
        /// </summary>
        protected override Task<GdsQueuePlacementId> OnQueueFirstAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct)
        {
            return Task.FromResult<GdsQueuePlacementId>(null);
        }

        protected override Task<GdsQueuePlacementId> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
        {
            return Task.FromResult<GdsQueuePlacementId>(null);
        }

        protected override bool OnQueueClose(DataContext context)
        {
            return true;
        }

        protected override Task<bool> OnQueueCloseAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        public override bool SupportsTomorrowEvaluation => true;

        protected override async Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing,
            CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
        {
            var fpwbcFunc = new Fare_PricePNRWithBookingClassFunction(this, book, pricing, null, buyDate, false, true);
            
            // The timestamp is taken before the request, so it records when pricing started rather
            // than when the reply arrived.
            _lastPricingTime = DateTime.UtcNow;
            var reply = await fpwbcFunc.PriceAsync(context, ct).ConfigureAwait(false);

            var result = ProcessFarePricePnrWithBookingClassResult(context, book, pricing, reply, fpwbcFunc.IsInfiniteCosts, fpwbcFunc.InfiniteCostsError, fpwbcFunc.AnalyzedError);

            // An empty Values array still counts as all OK and keeps the pricing, while null
            // Values clears it.
            _lastPricing = result.Values?.All(x => x.IsOK) == true ? pricing : null; //Pricing only when all recommendations are OK, so we have rules for all recommendations
            if (_lastPricing != null && result.Values != null)
            {
                // Mini rules are merged into the same evaluations. A null mini-rule reply leaves
                // the evaluations without rules instead of failing the evaluation.
                var miniRuleReply = await GetMiniRulesForAllRecommendationsAsync(context, ct).ConfigureAwait(false);

                if (miniRuleReply != null)
                {
                    AmadeusBackend.ProcessMiniRulesReply(context, result.Values, miniRuleReply);
                }
            }

            return result;
        }

        protected override Task<bool> OnDropCreatedMaskAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        public GdsEvaluationResult ProcessFarePricePnrWithBookingClassResult(DataContext context, 
            GdsBooking book, IGdsPricing pricing, Fare_PricePNRWithBookingClassReply1 reply, bool isInfiniteCosts, string infiniteCostsError,
            AnalyzeErrorResult analyzedError)
        {
            // Infinite costs win over any reply content. "No fares" is the default message both
            // for the result and for the plus-infinity price quotes.
            if (isInfiniteCosts)
                return new GdsEvaluationResult(infiniteCostsError ?? "No fares", 
                    GdsErrorEnum.NoFares, GetPlusInfinityPQs(context, book, pricing, 
                        infiniteCostsError ?? "No fares"));
            // A known analyzed error (anything but Unknown) skips the fare list even if the reply
            // carries one. The method then falls through to the error result below.
            if (analyzedError == null || analyzedError.ErrorResult == AnalyzeErrorResultEnum.Unknown)
            {
                if (reply?.fareList != null)
                {
                    List<GdsEvaluation> evls = new List<GdsEvaluation>();

                    foreach (Fare_PricePNRWithBookingClassReplyFareList f in reply.fareList)
                    {
                        // Each fare list entry becomes one evaluation, stamped with CurrentPCC and
                        // the current place.
                        var evaluation = AmadeusDateHelper.CreateEvaluation(context, book, CurrentPCC, MineSignature, pricing, f, GetCurrentPlace(context));

                        evls.Add(evaluation);
                    }
                    return new GdsEvaluationResult(evls.ToArray(), true, null);
                }
            }

            // Reached on a known error or when the reply or its fareList is null. The message
            // comes from the session's LastAnalyzedError and is null when that is null.
            return new GdsEvaluationResult(LastAnalyzedError?.ErrorMsg, 
                GdsErrorEnum.Unknown);
        }

        protected override async Task<bool> OnAcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var aFunc = new PNR_AddMultiElements_ERK(this);

            var reply = await aFunc.ErkAsync(context, ct).ConfigureAwait(false);

            if (reply != null)
            {
                // The FareOut flag is OR-ed into the session's BookingChangedParts before
                // processing, so the reply is processed with fares marked as changed. The flag
                // stays set afterwards.
                BookingChangedParts |= GdsBookingPartEnum.FareOut;

                var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts, ct).ConfigureAwait(false);

                // Success requires both a reply and a filled object from processing it.
                if (processResult.FilledObject != null)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Every access reads the static lazy holder's Value. The base class reaches this array
        /// through BlacklistCarrierRegexes below.
        /// </summary>
        private static Regex[] AmadeusBlacklistCarrierRegexes => _lazyAmadeusBlacklistCarrierRegexes.Value;

        protected override Task<MoneyValue> OnConvertMoneyValueAsync(DataContext context, MoneyValue value, string toCurrency, ConversionTypeEnum conversionType, DateTime? conversionDate, CancellationToken ct)
        {
            var func = new Fare_ConvertCurrencyFunction(this);
            return func.ConvertAsync(context, value, toCurrency, conversionType, conversionDate, ct);
        }

        protected override IEnumerable<Regex> BlacklistCarrierRegexes => AmadeusBlacklistCarrierRegexes;

        /// <summary>
        /// Unlike ProcessFarePricePnrWithBookingClassResult, this stamps evaluations with
        /// pricing.PCC and has no error branch. reply.fareList is enumerated directly, so it must
        /// be non-null.
        /// </summary>
        public GdsEvaluation[] BuildEvaluationsFromReply(DataContext context, GdsBooking book, GdsPricing pricing, Fare_PricePNRWithLowerFaresReply reply)
        {
            var luc = new List<GdsEvaluation>();
            foreach (var fare in reply.fareList)
            {
                var evaluation = AmadeusDateHelper.CreateEvaluation(context, book, pricing.PCC, MineSignature, pricing, fare, GetCurrentPlace(context));
                luc.Add(evaluation);
            }
            var result = luc.ToArray();
            return result;
        }

        public PNR_Reply6 LastReply { get; set; }

        protected override async Task<bool> OnAddInfantSsrAsync(DataContext context, GdsBooking book, GdsPassenger infant, GdsFlightSegment[] forSegments, CancellationToken ct)
        {
            // With LastName "LAST", FirstName "FIRST", a birth date of 5 March 2023, segment
            // tattoos 2 and 3 and ParentIndex 1, this builds "SR INFT-LAST/FIRST 05Mar23/S2,3/P1".
            // The S part is left out when no segments are given.
            var crFunc =
                new Command_CrypticFunction(
                    this, FormattableString.Invariant($"SR INFT-{infant.LastName}/{infant.FirstName} {infant.DateOfBirth:ddMMMyy}/{(forSegments?.Length>0?$"S{string.Join(",", forSegments.Select(x=>x.Tattoo))}/":"")}P{infant.ParentIndex}"),
                    GdsFunctionTypeEnum.ModifyBook);

            var reply = await crFunc.CallAsync(context, ct).ConfigureAwait(false);

            // Only a redisplayed PNR (its "RP/" header line) shows the SSR was added; an error
            // text or no reply at all is a failure.
            return reply?.Contains("RP/", StringComparison.Ordinal) ?? false;
        }

        protected override async Task<bool> OnEmdIssueAsync(DataContext context, GdsBooking book, GdsOptionalService[] services, bool useTicketPcc, 
            CardBase card, string plainFop, CancellationToken ct)
        {
            //JF-8883 issuing services perPCC
            //Services could contain multiple pax passenger[0]group from different PCCs
            //Function would switch PCC to the owning PCC of selected service
            var pccScope = new GdsPccScope(context, this);
            // The PCC scope is created before the try and disposed in finally, so it is released
            // even when a step throws.
            try
            {
                // These are the EMD numbers already on the booking. They are ignored when scanning
                // the re-read PNR and grow as new numbers are matched, so one number is never
                // assigned in two batches.
                var knownEmdNumbers = (await book.GetEmdsAsync(context, ct).ConfigureAwait(false))
                    .Select(x => x.EmdNumber).ToList();

                var issueFunction = new DocIssuance_IssueMiscellaneousDocumentsFunction(this);

                //JF-8883 issue per PCC
                //Service could be assigned to certain PCC by types (optional services, fees)
                //Or Corporate fare refund tickets/exchange TPI needs to be issued from ticket PCC

                var pccGroups = new Dictionary<string, List<GdsOptionalService>>();
                var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

                //Group by PCC
                foreach (var svc in services.Where(x => x.EmdIssued == null && string.IsNullOrEmpty(x.EmdNumbersString)))
                {
                    string pcc = null;
                    if (useTicketPcc && !string.IsNullOrWhiteSpace(svc.TicketNumber))
                    {
                        var tkt = tickets.FirstOrDefault(x => x.TicketNo == svc.TicketNumber);
                        pcc= tkt?.PCC;
                    }
                    if (string.IsNullOrWhiteSpace(pcc))
                        pcc = svc.Pcc;
                    if (string.IsNullOrWhiteSpace(pcc))
                        pcc = CurrentPCC;

                    if (pccGroups.TryGetValue(pcc, out var list))
                        list.Add(svc);
                    else
                        pccGroups.Add(pcc, new List<GdsOptionalService>(1) { svc });
                }

                PNR_Reply6 reply = null;
                // A failed switch marks every service of that PCC with an error and moves on, so
                // the other PCCs are still processed.
                foreach (var (opPcc, pccServices) in pccGroups)
                {
                    //Select/Activate PCC
                    if (!await SwitchPccAsync(context, opPcc, ct).ConfigureAwait(false))
                    {
                        _logger.Error("Cannot switch to PCC {OpPcc} for EMD issuing", opPcc);
                        foreach (var service in pccServices)
                        {
                            service.IssueError = $"Cannot switch to PCC {opPcc} for EMD issuing.";
                        }

                        // Clearing reply makes the final step re-read the PNR instead of reusing a
                        // reply from an earlier PCC.
                        reply = null;
                        continue;
                    }

                    // A selector joins the first three characters of the ticket number with the
                    // supplier code, e.g. "123" + "XX" gives "123XX". With no ticket number it is
                    // just the supplier code.
                    var carrierSelectors = pccServices
                        .Select(x => x.TicketNumber?[..3] + x.SupplierCode)
                        .Distinct()
                        .ToArray();

                    foreach(var carrierSelector in carrierSelectors){

                        var toIssue = pccServices.Where(x => carrierSelector == x.TicketNumber?[..3] + x.SupplierCode && x.EmdIssued == null && string.IsNullOrEmpty(x.EmdNumbersString)).ToArray();
                        // Within a selector, services are split by distinct RFIC code, so one
                        // issuance call covers services sharing PCC, selector and RFIC.
                        var rficCodes = toIssue.Select(x => x.RficCode).Distinct().ToArray();
                    
                    foreach (var rficCode in rficCodes)
                    {
                        var optionalServices = toIssue.Where(x => x.RficCode == rficCode).ToArray();

                        // A service qualifies only if it has indicators, none of them Refundable,
                        // and at least one RequireNotConfirm. When no service in the batch
                        // qualifies, each one gets "No issuance required" and the batch is
                        // skipped.
                        if (optionalServices.All(x => !(x.Indicators?.Length > 0 && !x.Indicators.Any(i => i == GdsOptionalServiceIndicatorEnum.Refundable))
                                                 || x.Indicators.All(i => i != GdsOptionalServiceIndicatorEnum.RequireNotConfirm)))
                        {
                            _logger.Error("Cannot issue EMD for services with non-confirmed status.\n{Services}", string.Join("\r\n", optionalServices.Select(x => x.ToString())));
                            foreach (var service in optionalServices)
                            {
                                service.IssueError = "No issuance required";
                            }
                            continue;
                        }
                        // Reset before each attempt, so after the loops reply holds the re-read
                        // from the latest successful issuance, or null when the latest attempt
                        // reaching here failed or had nothing left.
                        reply = null;
                        // Keeps only qualifying services that have no IssueError yet. If none
                        // remain, the batch is skipped.
                        optionalServices = optionalServices.Where(x => string.IsNullOrEmpty(x.IssueError) && x.Indicators?.Length > 0
                                                             && x.Indicators.All(i => i != GdsOptionalServiceIndicatorEnum.Refundable)
                                                             && x.Indicators.Any(i => i == GdsOptionalServiceIndicatorEnum.RequireNotConfirm))
                                                             .ToArray();
                        //Not Confirm services might be separated to to be confirmed and issued subsequetly
                        if (optionalServices.Length == 0)
                        {
                            continue;
                        }

                        // On failure, every service in the batch gets the session's
                        // LastCommandError.
                        if (!await issueFunction.IssueEmdsAsync(context, optionalServices, ct).ConfigureAwait(false))
                        {
                            foreach (var service in optionalServices)
                            {
                                service.IssueError = LastCommandError;
                            }
                        }
                        else
                        {
                            // A full re-read with all parts is needed to see the FA elements
                            // written by the issuance.
                            reply = await GetBookByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.All).ConfigureAwait(false);
                            
                            if (reply?.dataElementsMaster?.dataElementsIndiv != null)
                            {
                                foreach (var dEl in reply.dataElementsMaster.dataElementsIndiv)
                                {
                                    // Only FA elements whose first freetext has type P06 are
                                    // considered. The freetext is read only after the segment name
                                    // matches.
                                    if (dEl.elementManagementData.segmentName != "FA" || dEl.otherDataFreetext[0].freetextDetail.type != "P06")
                                        continue;

                                    var s = dEl.otherDataFreetext[0].longFreetext;
                                    var m = RegexCollection.P06_Regex().Match(s);

                                    if (!m.Success)
                                        continue;

                                    var emdNo = m.Groups["TktNo"].Value;
                                    // The EMD number is the CarrierDig group followed by the TktNo
                                    // group.
                                    var emdNumber = m.Groups["CarrierDig"].Value + emdNo;
                                    var tktType = m.Groups["TktType"].Value; //SAPN or DTMC - DTMC

                                    // Only ticket types starting with "DT" are taken, so a DTMC
                                    // line is used and a SAPN line is skipped.
                                    if (tktType[..2] != "DT")
                                        continue;
                                    
                                    if (knownEmdNumbers.Any(x => x == emdNumber))
                                        continue;

                                    var references = ReplyProcessor.BuildReferences(dEl);

                                    // An element without a passenger reference cannot be tied to a
                                    // service and is ignored.
                                    var paxRef = references.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.Passenger);
                                    if (paxRef == null)
                                        continue;

                                    // The number goes to every batch service of that passenger.
                                    // Union keeps each number once when a service already holds
                                    // it.
                                    foreach (var service in optionalServices)
                                    {
                                        if (!service.SamePax(paxRef.Tattoo))
                                            continue;

                                        service.EmdNumbers = service.EmdNumbers == null ? new[] { emdNumber } : service.EmdNumbers.Union(new[] { emdNumber }) .ToArray();
                                        service.EmdIssued = DateTime.UtcNow;
                                    }

                                    knownEmdNumbers.Add(emdNumber);
                                }
                            }
                        }
                    }
                    }
                }

                // When no reply survived the loops, the PNR is read fresh with the default parts.
                var replyForSave = reply ?? (reply = await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false));

                //Not only date but also re-read passenger number/surname

                var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts, ct).ConfigureAwait(false);

                SetCachedBookResponse(context, book.PNR, reply);

                if (processResult.FilledObject != null)
                {
                    // Saving happens before the optional services and EMDs are refreshed from the
                    // booking, and only when processing filled an object.
                    await processResult.FilledObject.SaveAsync(context, true, ct).ConfigureAwait(false);

                    await book.GetOptionalServicesAndUpdateEmdAsync(context, ct).ConfigureAwait(false);
                }

                // True requires every service passed in to show EMD numbers, including ones
                // skipped as already issued and ones that got an IssueError. An empty services
                // array yields true.
                return services.All(x=>!string.IsNullOrWhiteSpace(x.EmdNumbersString));
            }
            finally
            {
                await pccScope.DisposeAsync().ConfigureAwait(false);
            }
        }

        protected override async Task<bool> OnSendTicketReceiptAsync(DataContext context, GdsBooking book, string email, bool useIep, SabreEmailNotificationTypeEnum sabreEmailNotificationType, CancellationToken ct)
        {
            // Nothing is emailed unless the commit and re-read succeed.
            var commitResult = await CommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
            if (!commitResult.OK)
                return false;

            // useIep picks the IEP email command, otherwise the ITR email command. The command's
            // own result is returned.
            if (useIep)
            {
                var cFunc =
                    new Command_CrypticIepEmlFunction(this);

                return await cFunc.IepEmlAsync(context, email, ct).ConfigureAwait(false);
            }
            else
            {
                var cFunc =
                    new Command_CrypticItrEmlFunction(this);
                return await cFunc.ItrEmlAsync(context, email, ct).ConfigureAwait(false);
            }
        }

        protected override async Task<bool> OnLoadPnrIntoAaaAsync(DataContext context, string pnr, string pcc, CancellationToken ct)
        {
            var reply = await GetBookByPnrAsync(context, pnr, ct).ConfigureAwait(false);
            // Success only means a non-null reply from loading the PNR in this session.
            return reply != null;
        }

        protected override async Task<string[]> OnCustomCommandAsync(DataContext context, string command, GdsFunctionTypeEnum functionType, CancellationToken ct)
        {
            var crFunc = new Command_CrypticFunction(this, command, functionType);

            var reply = await crFunc.CallAsync(context, ct).ConfigureAwait(false);

            // An empty or null reply gives null. Otherwise lines are split on '\n' only, so any
            // '\r' stays at line ends.
            return string.IsNullOrEmpty(reply) ? null : reply.Split('\n');
        }

        protected override string GetPnrLoadCrypticCommand(string pnr)
        {
            // For PNR "ABC123" this gives "RTABC123".
            return "RT" + pnr;
        }

        protected override bool CanGetFareBasisBrand(BrandIdentityTypeEnum brandIdentityType)
        {
            // Only BrandedLowCost brand identities support fare-basis brand lookup.
            return brandIdentityType == BrandIdentityTypeEnum.BrandedLowCost;
        }
    }
}
