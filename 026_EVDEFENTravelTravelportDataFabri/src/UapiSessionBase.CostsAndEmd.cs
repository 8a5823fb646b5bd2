/*
 * Verifies stored pricings against a fresh fare evaluation before actual costs are stored, and
 * fills EMD records from Travelport EMD data. It also sets or queues forms of payment, reads
 * passenger sex, documents and birth dates, deletes segments, and fetches currency rates,
 * reference data and tickets. Several methods share session state. Record holds the current
 * universal record. When UapiSessionId is non-blank, changes go straight to the live session
 * through function objects. Otherwise they are appended to the lazily created Operations list as
 * pending operations. The person-info reader falls back to a cryptic session when structured data
 * lacks a birth date.
 */
#region

using Serilog;
using System.Collections.Concurrent;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Rfic;
using EVDEFEN.Travel.API.Parser;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base.SimpleClasses;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using VCard;
using webservices.travelport;
using static EVDEFEN.Travel.DataFabric.Gds.GdsSession;

#endregion

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// Copies only the price pair from the EMD info, and only when a price or a payment
        /// currency is present; otherwise emd is left untouched.
        /// </summary>
        public async Task ReadEmdAsync(DataContext context, GdsEmd emd, EMDInfo emdInfo, CancellationToken ct)
        {
            //Пока берем только стоимости
            if (emdInfo.PaymentCurrency != null || emdInfo.Price != null)
            {
                // Both TotalPrice and Equiv take PaymentCurrency. Equiv is built from
                // EquivalentPrice, not from an equivalent-currency field.
                emd.TotalPrice = new MoneyValue(emdInfo.Price, emdInfo.PaymentCurrency);
                emd.Equiv = new MoneyValue(emdInfo.EquivalentPrice, emdInfo.PaymentCurrency);
            }
            // No real asynchronous work happens; awaiting the completed task lets the async method
            // finish synchronously.
            await Task.CompletedTask;
        }

        /// <summary>
        /// For each pricing, re-evaluates the fare and compares it against the last stored pricing
        /// results by segment statuses, passengers and fare basis, collecting a message per failed
        /// check. When any check fails the collected messages are returned and costs are not
        /// stored; otherwise the returned text comes from OnCrypticStoreActualCostsAsync.
        /// </summary>
        protected override async Task<string> OnStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings, int delayBeforeRereadSeconds, string[] ticketNumbersToVoid, bool ignoreLastPricings, CancellationToken ct)
        {
            // Collects messages from every checked pricing; a single entry is enough to stop the
            // costs from being stored.
            var storeErrors = new List<string>();
            foreach (var pricing in pricings)
            {
                // The check runs with 40 and 60 second time spans for the pricing's PCC. A true
                // result means a pricing is re-checked even when its mask was already created.
                var afterMidnight = await WaitForAfterMidnightAsync(context, pricing.PCC, TimeSpan.FromSeconds(40), TimeSpan.FromSeconds(60), ct).ConfigureAwait(false);
                // A pricing whose PricingHash is already in CreatedMasks is skipped silently
                // unless afterMidnight is true. Skipped pricings add no messages.
                if (afterMidnight || !CreatedMasks.Contains(pricing.PricingHash))
                {
                    // Office details are needed for the country code shown in each message.
                    var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pricing.PCC, false, ct).ConfigureAwait(false);
                    // A missing office ends the loop at once, returning this message plus any
                    // earlier ones; later pricings are not checked.
                    if (office == null)
                    {
                        storeErrors.Add($"Cannot get PCC details for {pricing.PCC}");
                        return string.Join("\r\n", storeErrors);
                    }
                    // etalon is the last stored pricing result set, the reference each fresh
                    // evaluation value is matched against.
                    var etalon = pricing.GetLastPricingResults(context);
                    var evalResult = await OnEvaluateAsync(context, book, (IGdsPricing)pricing, CheckBaggageConditionEnum.Off, null /*Сравниваем так как есть, поэтому никаких дат не требуется*/, true, ct).ConfigureAwait(false);
                    // An empty evaluation is reported with LastCommandError attached, and the loop
                    // moves on to the next pricing.
                    if (evalResult.Values == null || evalResult.Values.Length == 0)
                    {
                        var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nEvaluation did not return values.\n{LastCommandError}\n\n";
                        storeErrors.Add(msg);
                    }
                    else
                    {
                        // A fresh Ok result is handed to FilterPrices to collect any filter
                        // findings.
                        var errorResult = AnalyzeErrorResult.Ok();
                        // Keeps only values for the pricing's flight segments and passengers, with
                        // every further option switched off. Passenger indexes are flattened
                        // across Paxes; for example, [1] and [2,3] become [1,2,3].
                        var pqPrices = FilterPrices<GdsEvaluation>(context, book, evalResult.Values, CheckBaggageConditionEnum.Off,
                            true, pricing.FlightSegmentDescriptors, pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray(),
                            errorResult, false, false, false, false, false);
                        // Every value being filtered out counts as a failure for this pricing.
                        if (pqPrices == null || pqPrices.Length == 0)
                        {
                            var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nAll evaluation values were filtered.\n\n";
                            storeErrors.Add(msg);
                        }
                        else
                        {
                            // Holds values whose segments, statuses and passengers match a stored
                            // result but whose fare basis or segment status differs per segment.
                            var mismatched = new List<GdsEvaluation>();
                            foreach (var pqPrice in pqPrices)
                            {
                                // Takes the first stored result that has the same number of
                                // segments with equal statuses and the same passenger indexes in
                                // any order. For example, stored ["2","1"] matches new ["1","2"].
                                var compare = etalon.FirstOrDefault(x => AllSegmentStatusesMatch(x, pqPrice) && SamePaxIndexes(x.PaxIndexes, pqPrice.PaxIndexes));
                                // Each evaluated value with no stored counterpart gets its own
                                // message, including its default display.
                                if (compare == null)
                                {
                                    String msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nEvaluation did not return value with same segments and passengers.\n{pqPrice.Display(GdsPQ.DisplayFlags.Default, 0, " ")}\n\n";
                                    storeErrors.Add(msg);
                                }
                                else if (!compare.FlightSegmentValuedDescriptors.All(fr => EqualsValue(fr, GetSegmentDescriptor(pqPrice, fr)))) 
                                {
                                    //Не сравниваем полностью - чтобы сравнить - делаем выборку вручную - здесь достаточно сравнить базис и статусы сегментов
                                    mismatched.Add(pqPrice);
                                }
                             }
                            
                            // All fare-basis mismatches for one pricing are reported together in
                            // one message, one displayed value per line.
                            if (mismatched.Count != 0)
                            {
                                var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nEvaluation return values with different fare basises and/or wrong segment statuses.\n{string.Join("\r\n", mismatched.Select(x => x.Display(GdsPQ.DisplayFlags.Default, 0, " ")))}\n\n";
                                storeErrors.Add(msg);
                            }
                            else
                                etalon = evalResult.Values;
                        }
                    }
                }
            }

            // Any message from any pricing blocks storing; the messages are returned joined by
            // CRLF.
            if (storeErrors.Count != 0)
                return string.Join("\r\n", storeErrors);

            // All pricings, including the skipped ones, are passed on to the cryptic storing step,
            // whose text becomes the result.
            return await OnCrypticStoreActualCostsAsync(context, book, pricings, delayBeforeRereadSeconds, ticketNumbersToVoid, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs the same per-pricing checks with the same messages as OnStoreActualCostsAsync, then
        /// makes the same call to OnCrypticStoreActualCostsAsync on success. Changing one without
        /// the other makes the two paths disagree.
        /// </summary>
        private async Task<String> CrypticStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings, Int32 delayBeforeRereadSeconds, String[] ticketNumbersToVoid, CancellationToken ct)
        {
            var storeErrors = new List<String>();
            foreach (var pricing in pricings)
            {
                // A true result here forces the pricing through the checks even when its hash is
                // in CreatedMasks.
                var afterMidnight = await WaitForAfterMidnightAsync(context, pricing.PCC, TimeSpan.FromSeconds(40), TimeSpan.FromSeconds(60), ct).ConfigureAwait(false);
                if (afterMidnight || !CreatedMasks.Contains(pricing.PricingHash))
                {
                    var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pricing.PCC, false, ct).ConfigureAwait(false);
                    if (office == null)
                    {
                        storeErrors.Add($"Cannot get PCC details for {pricing.PCC}");
                        // As above, a missing office returns immediately and leaves the remaining
                        // pricings unchecked.
                        return String.Join("\r\n", storeErrors);
                    }
                    var etalon = pricing.GetLastPricingResults(context);
                    var evalResult = await OnEvaluateAsync(context, book, (IGdsPricing)pricing, CheckBaggageConditionEnum.Off, null /*Сравниваем так как есть, поэтому никаких дат не требуется*/, true, ct).ConfigureAwait(false);
                    if (evalResult.Values == null || evalResult.Values.Length == 0)
                    {
                        var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nEvaluation did not return values.\n{LastCommandError}\n\n";
                        storeErrors.Add(msg);
                    }
                    else
                    {
                        var errorResult = AnalyzeErrorResult.Ok();
                        // Narrows the evaluation to the pricing's segments and its flattened
                        // passenger indexes, with all further filter options off.
                        var pqPrices = FilterPrices<GdsEvaluation>(context, book, evalResult.Values, CheckBaggageConditionEnum.Off,
                            true, pricing.FlightSegmentDescriptors, pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray(),
                            errorResult, false, false, false, false, false);
                        if (pqPrices == null || pqPrices.Length == 0)
                        {
                            var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nAll evaluation values were filtered.\n\n";
                            storeErrors.Add(msg);
                        }
                        else
                        {
                            var mismatched = new List<GdsEvaluation>();
                            foreach (var pqPrice in pqPrices)
                            {
                                // Match rule: equal segment count, equal statuses on every stored
                                // segment, and the same passenger set regardless of order.
                                var compare = etalon.FirstOrDefault(x => AllSegmentStatusesMatch(x, pqPrice) && SamePaxIndexes(x.PaxIndexes, pqPrice.PaxIndexes));
                                if (compare == null)
                                {
                                    var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nEvaluation did not return value with same segments and passengers.\n{pqPrice.Display(GdsPQ.DisplayFlags.Default, 0, " ")}\n\n";
                                    storeErrors.Add(msg);
                                }
                                else if (!compare.FlightSegmentValuedDescriptors.All(fr => EqualsValue(fr, GetSegmentDescriptor(pqPrice, fr))))
                                {
                                    //Не сравниваем полностью - чтобы уменьшить частоту ошибок - проверяем только базис и только совпадение статусов
                                    mismatched.Add(pqPrice);
                                }
                            }
                            // A pricing with fare-basis differences contributes one combined
                            // message listing every differing value.
                            if (mismatched.Count != 0)
                            {
                                var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nEvaluation return values with different fare basises and/or wrong segment statuses.\n{string.Join("\r\n", mismatched.Select(x => x.Display(GdsPQ.DisplayFlags.Default, 0, " ")))}\n\n";
                                storeErrors.Add(msg);
                            }
                            else
                                etalon = evalResult.Values;
                        }
                    }
                }
            }

            // Stored costs are written only when no pricing produced a message.
            if (storeErrors.Count != 0)
                return String.Join("\r\n", storeErrors);

            return await OnCrypticStoreActualCostsAsync(context, book, pricings, delayBeforeRereadSeconds, ticketNumbersToVoid, ct).ConfigureAwait(false);

        }

        /// <summary>
        /// Queues a RemovePricingsOperation for the record's AirPricingInfo entries that overlap
        /// any new price. An entry overlaps when it shares at least one segment and at least one
        /// passenger with that price.
        /// </summary>
        private void DeleteAirPricingInfo(DataContext context, GdsPQ[] newPrices, GdsBooking book)
        {
            // Operations is created on first use and shared with the FOP and segment-deletion
            // methods that queue work.
            if (Operations == null)
                Operations = new List<TravelportOperationBase>();

            // First throws when Record has no provider reservation for this GDS code, or no item
            // references it.
            var providerInfo = Record.ProviderReservationInfo.First(pri => pri.ProviderCode == GDSType.ToCode());
            var airReservation = Record.Items.First(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));

            // When the reservation has AirPricingInfo, an operation is queued even if no entry
            // ends up selected.
            if (airReservation.AirPricingInfo != null)
            {
                var realFlightSegments = book.GetRealFlightSegments(context);
                // Example: a new price on segment tattoo S1 for passenger P1 selects an entry
                // whose BookingInfo has SegmentRef S1 and whose PassengerType has
                // BookingTravelerRef P1. An entry on S2 only is kept. The query is lazy and is
                // evaluated twice, once for the log and once for the array.
                var toDelete = airReservation.AirPricingInfo.Where(
                                            api => newPrices.Any(
                                                p => p.SegmentTattoos(realFlightSegments).Any(
                                                    st => api.BookingInfo?.Any(bi => bi?.SegmentRef == st) == true) &&
                                                    p.PaxIndexes.Any(pi => api.PassengerType?.Any(pt => pt.BookingTravelerRef == pi) == true))).Select(api => api.Key);

                _logger.Debug("Selected AirPricingInfo for deletion: {Keys}", string.Join("\r\n", toDelete));
                var operation = new RemovePricingsOperation(toDelete.ToArray());
                Operations.Add(operation);
            }
        }

        /// <summary>
        /// Commission clearing needs no action here and always reports success.
        /// </summary>
        protected override Boolean OnClearCommission(DataContext context, ToTicketDescriptor[] toRemoveCommission)
        {
            return true;
        }

        /// <summary>
        /// Async form of the same no-op; it always returns a completed true result.
        /// </summary>
        protected override Task<Boolean> OnClearCommissionAsync(DataContext context, ToTicketDescriptor[] toRemoveCommission, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Clears the existing form of payment first; if that fails, nothing is set and false is
        /// returned. In a live session the new FOP is written at once and Record is replaced, with
        /// success meaning a non-null record. Without a session a WriteFopOperation is queued and
        /// true is returned.
        /// </summary>
        protected override async Task<Boolean> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, String plainFop, Boolean setOnAllSegments, CancellationToken ct)
        {
            if (!await OnClearFOPAsync(context, ct).ConfigureAwait(false))
                return false;

            if (InUapiSession)
            {
                var func = new BookingPnrElementFunction(this);
                Record = await func.SetFopAsync(context, Record, toSetFop, plainFop, setOnAllSegments, ct).ConfigureAwait(false);
                return Record != null;
            }

            // The queued operation is only recorded here; it is not sent until the pending
            // operations are processed.
            if (Operations == null)
                Operations = new List<TravelportOperationBase>();

            Operations.Add(new WriteFopOperation(toSetFop, plainFop, setOnAllSegments));
            _logger.Verbose("Add SetFOP operation for commiting.");

            return true;
        }

        /// <summary>
        /// Card variant with the same clear-then-write flow, passing the card and authorization
        /// code to the session function or to the queued operation.
        /// </summary>
        protected override async Task<Boolean> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, CardBase card, String creditCardAuthCode, Boolean setOnAllSegments, CancellationToken ct)
        {
            if (!await OnClearFOPAsync(context, ct).ConfigureAwait(false))
                return false;

            if (InUapiSession)
            {
                var func = new BookingPnrElementFunction(this);
                Record = await func.SetFopAsync(context, Record, toSetFop, card, creditCardAuthCode, setOnAllSegments, ct).ConfigureAwait(false);
                return Record != null;
            }

            if (Operations == null)
                Operations = new List<TravelportOperationBase>();

            Operations.Add(new WriteFopOperation(toSetFop, card, creditCardAuthCode, setOnAllSegments));
            _logger.Verbose("Add SetFOP operation for commiting. {Card}", card);
            return true;
        }

        /// <summary>
        /// Fills each matched passenger's person info from the structured record. Sex comes from
        /// Gender, and document data and birth date come from DOCS SSRs. A cryptic session is used
        /// only if some parsed DOCS left a passenger with no birth date.
        /// </summary>
        public async Task ReadPersonsInfoAsync(DataContext context, UniversalRecord record, GdsBooking book, CancellationToken ct)
        {
            // The record is required; a null record throws before any passenger is touched.
            if (record == null)
                throw new ArgumentNullException(nameof(record));

            //Попытка получить дату рождения из данных SSR
            var tryCryptic = false;
            foreach (var bookingTraveler in record.BookingTraveler)
            {
                var paxTattoo = bookingTraveler.Key;
                // Passengers are matched to travelers by key through PaxTattoosComparer; unmatched
                // travelers are logged and skipped.
                var pax = (await book.GetPassengersAsync(context, true, ct).ConfigureAwait(false)).FirstOrDefault(i => PaxTattoosComparer.Default.Equals(i.PaxIndex, paxTattoo));
                if (pax == null)
                {
                    _logger.Warning("Cannot find passenger for PAX ref {Tattoo}", paxTattoo);
                    continue;
                }
                var info = pax.PersonInfo;
                if (info == null)
                {
                    // A newly built info is attached to the passenger only when Gender is M or F
                    // or a DOCS entry parses; otherwise it is discarded.
                    info = new GdsPersonInfo()
                    {
                        FamilyName = pax.LastName,
                        FirstName = pax.FirstName
                    };
                }
                // Gender values other than M and F leave Sex unchanged.
                switch (bookingTraveler.Gender)
                {
                    case "M":
                        info.Sex = SexEnum.Male;
                        pax.PersonInfo = info;
                        break;
                    case "F":
                        info.Sex = SexEnum.Female;
                        pax.PersonInfo = info;
                        break;
                }

                // DOCS entries are selected case-insensitively; each parsed one is merged into the
                // same info in order.
                var docs = bookingTraveler.SSR?.Where(ssi => ssi.Type.Equals("DOCS", StringComparison.OrdinalIgnoreCase));
                if (docs != null)
                    foreach (var doc in docs)
                    {
                        var ssrInfo = EVDEFEN.Travel.DataFabric.Gds.GdsSession.ParseDocsSsr(doc.FreeText);
                        if (ssrInfo != null)
                        {
                            info.Merge(ssrInfo);
                            pax.PersonInfo = info;
                            // A parsed birthday overwrites DateOfBirth. A DOCS without one
                            // requests the cryptic lookup only if the passenger has no date yet;
                            // travelers with no DOCS never request it.
                            if (info.Birthday != null)
                                pax.DateOfBirth = info.Birthday;
                            else if (pax.DateOfBirth == null)
                                tryCryptic = true;
                        }
                    }
            }

            // Without SessionData the cryptic fallback is not attempted.
            if (!tryCryptic || SessionData == null)
                return;

            // The booking is loaded by PNR only into a newly prepared cryptic session; an existing
            // cryptic session is used as it stands.
            if (CrypticSession == null)
            {
                await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
                if (CrypticSession != null)
                    await CrypticSession.LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false);
            }

            if (CrypticSession?.PersonInfo != null)
                foreach (var info in CrypticSession.PersonInfo)
                {
                    // Cryptic persons are matched by last and first name through PaxNamesComparer;
                    // persons with no matching passenger are ignored.
                    var pax = (await book.GetPassengersAsync(context, true, ct).ConfigureAwait(false)).FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.LastName, info.FamilyName) && PaxNamesComparer.Default.Equals(x.FirstName, info.FirstName));
                    if (pax == null)
                        continue;
                    // Assigns the cryptic info when the passenger has none, otherwise merges it
                    // into the existing info.
                    if (pax.PersonInfo == null)
                        pax.PersonInfo = info;
                    else
                    {
                        pax.PersonInfo.Merge(info);
                    }
                }
        }

        protected override bool OnIsMineSignature(string signature)
        {
            //Для Uapi нет собственных сигнатур

            return false;
        }


        /// <summary>
        /// Prepares the session first. In a live session the segments are deleted at once and a
        /// failure returns LastCommandError without end processing. Otherwise a
        /// DeleteSegmentsOperation is queued.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnDeleteSegmentsAsync(DataContext context, GdsBooking book, GdsSegment[] segments, CancellationToken ct)
        {
            await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);
            if (InUapiSession)
            {
                var func = new BookingAirSegmentFunction(this);
                if (!await func.DeleteAsync(context, segments, ct).ConfigureAwait(false))
                {
                    return new GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                if (Operations == null)
                    Operations = new List<TravelportOperationBase>();
                Operations.Add(new DeleteSegmentsOperation(segments));
            }

            // Both paths end the action with GdsActionEndEnum.File, and that result is returned.
            return await InternalProcessActionEndAsync(context, book, GdsActionEndEnum.File, 0, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The dry-run flag comes from the per-GDS settings for Worldspan, Galileo and Apollo.
        /// </summary>
        public override bool IsGlobalDryRun
        {
            get
            {
                switch (GDSType)
                {
                    case GdsEnum.Worldspan:
                        return WorldspanSettings.GdsDryRunWorldspan;
                    case GdsEnum.Galileo:
                        return GalileoSettings.GdsDryRunGalileo;
                    case GdsEnum.Apollo:
                        return ApolloSettings.GdsDryRunApollo;
                    default:
                        // Any other GDS type throws instead of defaulting to false.
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Builds a new context wrapping the session token on every read, or returns null when no
        /// session id is set.
        /// </summary>
        public SessionContext UapiSessionContext
        {
            get
            {
                if (string.IsNullOrWhiteSpace(UapiSessionId))
                    return null;
                return new SessionContext()
                {
                    Items = new object[] { new SessionContextSessTok() { id = UapiSessionId } }
                };
            }
        }

        public string UapiSessionId { get; set; }

        /// <summary>
        /// A blank or whitespace id counts as no session, which sends changes to the Operations
        /// queue instead.
        /// </summary>
        public bool InUapiSession => !string.IsNullOrWhiteSpace(UapiSessionId);

        /// <summary>
        /// Rates are fetched only for the office's local date, falling back to BackOfficeNow. A
        /// rateDate on any other day returns null, which differs from the empty list returned when
        /// the reply has no conversions.
        /// </summary>
        protected override List<CurrencyRate> OnGetCurrencyRates(DataContext context, DateTime? rateDate, string toCurrency, string sourceName)
        {
            var convDate = (GetCurrentOffice(context)?.GetLocalTime(context) ?? DateTimeHelper.BackOfficeNow).Date;
            if (rateDate != null)
                if (rateDate.Value.Date != convDate)
                    return null;

            List<CurrencyRate> currencyRates = null;
            var func = new CurrencyConversionFunction(this);
            // The request covers each distinct non-blank country currency except the target. For
            // example, EUR, EUR, USD and blank with toCurrency USD give [EUR].
            var countries = ObjectFabric.SearchObjects<Country>(null, context, false);
            var currencyList = countries.Select(c => c.CurrencyCode).Where(cc => !string.IsNullOrWhiteSpace(cc) && cc != toCurrency).Distinct().ToArray();
            currencyRates = new List<CurrencyRate>();
            var reply = func.GetCurrencyRates(context, convDate, currencyList, toCurrency);
            if (reply?.CurrencyConversion == null)
                return currencyRates;

            var countryCode = GetCurrentOffice(context)?.GetCountryCode(context);
            // Items without a bank selling rate are skipped, so only selling rates become
            // CurrencyRate entries.
            foreach (var rateItem in reply.CurrencyConversion)
            {
                // connected only to buying rate only for validating
                if (!rateItem.BankSellingRateSpecified)
                {
                    continue;
                }

                // Each rate is dated convDate and tagged with the current office's country code,
                // which can be null. The rate is cast to decimal.
                var rate = new CurrencyRate(convDate, countryCode, rateItem.From, rateItem.To, (decimal)rateItem.BankSellingRate, sourceName);
                currencyRates.Add(rate);
            }
            return currencyRates;
        }

        /// <summary>
        /// Same rules as the synchronous version, with the office's local time read asynchronously
        /// when an office exists.
        /// </summary>
        protected override async Task<List<CurrencyRate>> OnGetCurrencyRatesAsync(DataContext context, DateTime? rateDate, string toCurrency, string sourceName, CancellationToken ct)
        {
            var currentOffice = GetCurrentOffice(context);
            DateTime? localTime = currentOffice != null ? await currentOffice.GetLocalTimeAsync(context, ct).ConfigureAwait(false) : null;
            var convDate = (localTime ?? DateTimeHelper.BackOfficeNow).Date;
            if (rateDate != null)
                if (rateDate.Value.Date != convDate)
                    return null;

            List<CurrencyRate> currencyRates = null;
            var func = new CurrencyConversionFunction(this);

            var countries = await ObjectFabric.SearchObjectsAsync<Country>(null, context, false, ct).ConfigureAwait(false);
            var currencyList = countries.Select(c => c.CurrencyCode).Where(cc => !String.IsNullOrWhiteSpace(cc) && cc != toCurrency).Distinct().ToArray();

            currencyRates = new List<CurrencyRate>();
            // A reply with no conversions yields an empty list rather than null.
            var reply = await func.GetCurrencyRatesAsync(context, convDate, currencyList, toCurrency, ct).ConfigureAwait(false);
            if (reply?.CurrencyConversion == null)
                return currencyRates;

            var countryCode = GetCurrentOffice(context)?.GetCountryCode(context);
            foreach (var rateItem in reply.CurrencyConversion)
            {
                // connected only to buying rate only for validating
                if (!rateItem.BankSellingRateSpecified)
                {
                    continue;
                }

                // Uses the bank selling rate, dated to the local conversion day, with the office
                // country code.
                var rate = new CurrencyRate(convDate, countryCode, rateItem.From, rateItem.To, (decimal)rateItem.BankSellingRate, sourceName);
                currencyRates.Add(rate);
            }
            return currencyRates;
        }

        /// <summary>
        /// Delegates converting the value to toCurrency to CurrencyConversionFunction.
        /// </summary>
        protected override Task<MoneyValue> OnConvertMoneyValueAsync(DataContext context, MoneyValue value, string toCurrency, ConversionTypeEnum conversionType, DateTime? conversionDate, CancellationToken ct)
        {
            var func = new CurrencyConversionFunction(this);
            return func.ConvertAsync(context, value, toCurrency, ct);
        }

        /// <summary>
        /// When both the code and the name are null, returns null without sending a request; empty
        /// strings are still sent.
        /// </summary>
        public ReferenceDataSearchRsp ReferenceSearch(DataContext context, ReferenceDataSearchItemType searchType, string searchCode, string searchName = null)
        {
            if (searchCode == null && searchName == null)
                return null;
            var searchFunc = new ReferenceDataSearchFunction(this);
            return searchFunc.Search(context, searchType, searchCode, searchName);
        }

        /// <summary>
        /// Async form with the same null short-circuit, which returns a completed null task.
        /// </summary>
        public Task<ReferenceDataSearchRsp> ReferenceSearchAsync(DataContext context, ReferenceDataSearchItemType searchType, string searchCode, string searchName = null, CancellationToken ct = default)
        {
            if (searchCode == null && searchName == null)
                return Task.FromResult((ReferenceDataSearchRsp)null);
            var searchFunc = new ReferenceDataSearchFunction(this);
            return searchFunc.SearchAsync(context, searchType, searchCode, searchName, ct);
        }


        /// <summary>
        /// Retrieves the ticket document through AirRetrieveDocumentFunction and returns its reply.
        /// </summary>
        public async Task<AirRetrieveDocumentRsp_GetTicketReply> GetTicketAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
        {
            var func = new AirRetrieveDocumentFunction(this);
            return await func.GetTicketAsync(context, ticket, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Overridable hook that does nothing here.
        /// </summary>
        public virtual Task GetAdditionalTicketInfoAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        // ReadEmd moved here from UapiSessionBase.CostsAndEmd.StoreActualCosts.Repeat.cs (whose other members repeat this file's)
        /// <summary>
        /// Store EMD details
        /// </summary>
        /// <param name="context"></param>
        /// <param name="emd"></param>
        /// <param name="emdInfo"></param>
        public void ReadEmd(DataContext context, GdsEmd emd, EMDInfo emdInfo)
        {
            // Fills emd from EMD info without overwriting fields that are already set, such as
            // commission, endorsement, Iata, Pcc, RFIC, issue date and supplier. Coupons are
            // rebuilt from every document. Tickets already in the context are searched first for
            // the associated ticket.
            var tickets = ObjectFabric.GetObjectsFromContext<GdsTicket>(context);
            // The booking id is encoded from the provider locator and provider code only when emd
            // has none.
            if ( string.IsNullOrEmpty( emd.GdsBookingId ) )
                emd.GdsBookingId = GdsBooking.EncodeId( emdInfo.ProviderLocatorCode, null, GdsEnumExtender.FromCode(emdInfo.ProviderCode));

            // Commission is the currency code followed by the value; for example, EUR and 10 give
            // "EUR10".
            if (string.IsNullOrWhiteSpace(emd.Commission) && emdInfo.EMDCommission != null)
            {
                // EMD commission appears to be already cleaned up to number form on Travelport
                emd.Commission = $"{emdInfo.EMDCommission.CurrencyCode}{emdInfo.EMDCommission.Value}";
            }

            // Endorsement lines are joined with CRLF.
            if (string.IsNullOrWhiteSpace(emd.Endorsement) && emdInfo.EMDEndorsement != null)
                emd.Endorsement = string.Join("\r\n", emdInfo.EMDEndorsement);

            // Without misc documents, coupons, passenger, prices, FOP and FareCalc are left as
            // they were.
            if (emdInfo?.ElectronicMiscDocument == null)
                return;

            var coupons = new List<GdsOptionalServiceCoupon>();

            // Counts documents, not coupons, starting at 1. It becomes the coupon sequence and the
            // lowest ticket coupon number searched.
            int cpnNumber = 0;
            foreach (var miscDocument in emdInfo.ElectronicMiscDocument)
            {
                cpnNumber++;

                // Keeps the ordinally smallest associated ticket number across documents; for
                // example, "B" then "A" leaves "A". A null associated number compares lower than
                // any string, so it replaces the current one.
                if (emd.TicketNumber == null
                        || string.Compare(emd.TicketNumber, miscDocument.AssociatedTicketNumber, StringComparison.Ordinal) > 0 )
                    emd.TicketNumber = miscDocument.AssociatedTicketNumber;

                // Every document number is added to the EMD as a conjunction.
                emd.Conjunct(miscDocument.Number);

                // The ticket is looked up in the context list first, then by number through the
                // context; a blank ticket number means no ticket.
                GdsTicket tkt = string.IsNullOrWhiteSpace(emd.TicketNumber) ? null 
                                : tickets.FirstOrDefault( x => x.TicketNo == emd.TicketNumber )
                                ?? context.GetObject<GdsTicket>(emd.TicketNumber);
                if (tkt != null)
                {
                    _logger.Debug("Found tkt {TicketNo} for EMD {EmdNo} with IATA={Iata}; EMD IATA={EmdIata}",
                            tkt.TicketNo, emd.EmdNumber, tkt.IATA, emd.Iata);
                    if (emd.Iata == null)
                        emd.Iata = tkt.IATA;
                    if (emd.Pcc == null)
                        emd.Pcc = tkt.PCC;
                    // A found ticket without a database record is saved as a side effect of
                    // reading the EMD.
                    if (!tkt.HasDbRecord)
                        tkt.Save(context, false);
                }

                foreach (var emdCoupon in miscDocument.EMDCoupon)
                {
                    // RFIC and RFISC are taken from the first coupon only; later coupons keep
                    // them.
                    if (emd.RficCode == null)
                    {
                        emd.RficCode = emdCoupon.RFIC;
                        emd.RficSubcode = emdCoupon.RFISC;
                    }

                    // Reassigned on every coupon, so the last coupon's reference lookup, or its
                    // own description, wins.
                    emd.CommercialName = Rfisc.Default.GetRfisc(emd.RficCode, emd.RficSubcode, context)?.CommercialName ?? emdCoupon.SvcDescription;

                    // Reuses an existing coupon with the same EMD number, route and coupon number.
                    // Failing that, it reuses one with no EMD number yet on the same route and
                    // coupon number.
                    GdsOptionalServiceCoupon coupon
                        = emd.Coupons?.FirstOrDefault(x => x.EmdNo == miscDocument.Number
                                                        && x.DepartureCode == emdCoupon.Origin
                                                        && x.ArrivalCode == emdCoupon.Destination
                                                        && x.EmdCoupon == emdCoupon.Number )
                          ?? emd.Coupons?.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.EmdNo)
                                                              && x.DepartureCode == emdCoupon.Origin
                                                              && x.ArrivalCode == emdCoupon.Destination
                                                              && x.EmdCoupon == emdCoupon.Number);

                    var cpnDesc = emdCoupon.SvcDescription;
                    if (cpnDesc == null)
                    {
                        // The description fallback uses the optional service in Record whose
                        // service data references this coupon's key.
                        var octa = Record.Items.Where(x => x.OptionalServices != null)
                                    .Select(x => x.OptionalServices).Where(x => x.OptionalService != null)
                                    .SelectMany(x => x.OptionalService)
                                    .FirstOrDefault(x => x.ServiceData != null
                                                      && x.ServiceData.Any(d => d.EMDCouponRef == emdCoupon.Key));
                        if (octa != null)
                        {
                            // With both parts present the text is description, colon, data; for
                            // example, "Bag" and "23K" give "Bag:23K".
                            if (octa.ServiceInfo?.Description?.Length > 0 && octa.ServiceData?.Any(x => x.Data != null) == true)
                                cpnDesc = octa.ServiceInfo?.Description?.FirstOrDefault(x => x != null) + ":" +
                                          octa.ServiceData.FirstOrDefault(x => x.Data != null).Data;
                            else if (octa.ServiceInfo?.Description?.Length > 0)
                                cpnDesc = octa.ServiceInfo?.Description?.FirstOrDefault(x => x != null);
                            else
                                cpnDesc = octa.ServiceData.FirstOrDefault(x => x.Data != null)?.Data;
                        }
                    }


                    // Indicators are added only when the flag is both specified and true.
                    List<GdsOptionalServiceIndicatorEnum> flags = new List<GdsOptionalServiceIndicatorEnum>();
                    if (emdCoupon.ConsumedAtIssuanceIndSpecified && emdCoupon.ConsumedAtIssuanceInd)
                        flags.Add(GdsOptionalServiceIndicatorEnum.ConsumedAtIssuance);
                    if (emdCoupon.NonRefundableIndSpecified && emdCoupon.NonRefundableInd)
                        flags.Add(GdsOptionalServiceIndicatorEnum.Nonrefundable);

                    if (coupon == null)
                    {
                        EmdStatusEnum status;
                        // Unparseable status text becomes Unknown; the raw status string is still
                        // stored on the coupon.
                        if( !EmdStatusEnum.TryParse( emdCoupon.Status, out status ) )
                            status = EmdStatusEnum.Unknown;

                        // New coupons start with DateTime.MinValue as departure, which triggers
                        // the ticket lookup below.
                        coupon = new GdsOptionalServiceCoupon(miscDocument.Number,
                            emdCoupon.Number, (cpnNumber).ToString(), null,
                            emdCoupon.Origin, emdCoupon.Destination,
                            emdCoupon.MarketingCarrier, emdCoupon.FlightNumber, DateTime.MinValue,
                            emdCoupon.Status, null, null, null, cpnDesc, flags.ToArray(), status);
                    }
                    else
                    {
                        // Carrier, flight and status are overwritten only by non-null values.
                        // EmdNo, Description and indicators are always replaced, so Description
                        // can become null.
                        if (emdCoupon.MarketingCarrier != null)
                            coupon.CarrierCode = emdCoupon.MarketingCarrier;
                        if (emdCoupon.FlightNumber != null)
                            coupon.FlightNumber = emdCoupon.FlightNumber;
                        if (emdCoupon.Status != null)
                        {
                            coupon.Status = emdCoupon.Status;
                            coupon.CouponStatus = TravelportDataHelper.GetEmdStatus(emdCoupon.Status);
                        }

                        coupon.EmdNo = miscDocument.Number;
                        coupon.Description = cpnDesc;
                        coupon.CouponIndicators = flags.ToArray();
                    }

                    // A missing date or flight number is filled from the ticket coupon with the
                    // same route and a CouponNo not below the document counter. The date is taken
                    // whenever that coupon has one; the flight number only when still blank.
                    if( coupon.DepartureDate.Date == DateTime.MinValue.Date
                        || String.IsNullOrWhiteSpace( coupon.FlightNumber ) )
                    {
                        var cpn = tkt?.Coupons.FirstOrDefault(x => x.DepartureCode == emdCoupon.Origin
                                                                    && x.ArrivalCode == emdCoupon.Destination
                                                                    && x.CouponNo >= cpnNumber );
                        if( cpn?.DepartureDateTime != null )
                        {
                            coupon.DepartureDateTime = cpn.DepartureDateTime.Value;
                        }
                        if( cpn?.FlightNo != null && String.IsNullOrWhiteSpace( coupon.FlightNumber ) )
                        {
                            coupon.FlightNumber = cpn.FlightNo;
                        }
                    }

                    coupons.Add(coupon);
                }

                // Without a passenger index, the traveler is matched in DebugUniversalRecord by
                // first, last and middle name. No match gives a null index that is still stored.
                if (string.IsNullOrWhiteSpace(emd.PaxIndex))
                {
                    var paxIndex = DebugUniversalRecord?.BookingTraveler?.FirstOrDefault(tr =>
                                                            EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default
                                                                .Equals(tr.BookingTravelerName.First,
                                                                    emdInfo.EMDTravelerInfo?.NameInfo?.First)
                                                            && EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default
                                                                .Equals(tr.BookingTravelerName.Last,
                                                                    emdInfo.EMDTravelerInfo?.NameInfo?.Last)
                                                            && EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default
                                                                .Equals(tr.BookingTravelerName.Middle,
                                                                    emdInfo.EMDTravelerInfo?.NameInfo?.Middle) )
                                        ?.Key;
                    if (emd.References == null)
                        emd.References = new[] { new GdsReference(GdsReferenceTypeEnum.Passenger, paxIndex) };
                    else
                    {
                        // Drops references with a null tattoo or this passenger's tattoo, then
                        // appends one passenger reference. For example, [P1, P2] with P2 gives
                        // [P1, P2].
                        emd.References
                            = emd.References.Where(x => x.Tattoo != null && x.Tattoo != paxIndex)
                                .Concat(new[] { new GdsReference(GdsReferenceTypeEnum.Passenger, paxIndex) })
                                .ToArray();
                    }

                    emd.PaxFirstname = emdInfo.EMDTravelerInfo?.NameInfo?.First;
                    emd.PaxSurname = emdInfo.EMDTravelerInfo?.NameInfo?.Last;
                    emd.PaxMidname = emdInfo.EMDTravelerInfo?.NameInfo?.Middle;
                }

                // Issue date and supplier come from the first document that supplies them, because
                // later documents don't overwrite them.
                if (emd.IssueDate == null)
                    emd.IssueDate = miscDocument.IssueDate;
                if (string.IsNullOrWhiteSpace(emd.SupplierCode))
                    emd.SupplierCode = miscDocument.PlatingCarrier;
            }

            // Replaced once after all documents, so it holds the coupons of every document.
            emd.Coupons = coupons.ToArray();

            // A non-zero pricing total is marked trusted, and only then are base, tax and
            // equivalent filled. A zero total is kept but stays untrusted.
            if (emdInfo.EMDPricingInfo?.TotalFare != null)
            {
                emd.TotalPrice = new MoneyValue(emdInfo.EMDPricingInfo.TotalFare);
                if (!emd.TotalPrice.IsZero)
                {
                    emd.TotalIsTrusted = true;
                    if (emdInfo.EMDPricingInfo?.BaseFare != null)
                        emd.BasePrice = new MoneyValue(emdInfo.EMDPricingInfo.BaseFare);
                    if (emdInfo.EMDPricingInfo?.TotalTax != null)
                        emd.Taxes = new MoneyValue(emdInfo.EMDPricingInfo.TotalTax);
                    if (emdInfo.EMDPricingInfo?.EquivFare != null)
                        emd.Equiv = new MoneyValue(emdInfo.EMDPricingInfo.EquivFare);
                }
            }

            // Falls back to the payment amount when no trusted non-zero total exists and a
            // payment is present.
            if (emd.TotalIsTrusted != true && emdInfo.Payment != null
                && (emd.TotalPrice == null || emd.TotalPrice.Amount == null || emd.TotalPrice.IsZero))
                emd.TotalPrice = new MoneyValue(emdInfo.Payment.Amount);

            // FOP is replaced only when the form of payment decodes; otherwise the existing value
            // stays.
            var result = TravelportDataHelper.DecodeFop(emdInfo.FormOfPayment);
            if (result != null)
            {
                emd.FOP = result.Fop;
            }

            // FareCalc is always overwritten, even with null.
            emd.FareCalc = emdInfo.FareCalc;
        }
        /// <summary>
        /// Both prices cover the same flight segments with the same segment statuses.
        /// </summary>
        private static bool AllSegmentStatusesMatch(GdsPQ stored, GdsPQ price) =>
            stored.FlightSegmentValuedDescriptors.Length == price.FlightSegmentValuedDescriptors.Length &&
            stored.FlightSegmentValuedDescriptors.All(d => GetSegmentDescriptor(price, d) is { } p && p.StatusCode == d.StatusCode);

        /// <summary>
        /// The same passenger indexes, in any order.
        /// </summary>
        private static bool SamePaxIndexes(string[] a, string[] b) =>
            (a ?? []).OrderBy(x => x).SequenceEqual((b ?? []).OrderBy(x => x));

        /// <summary>
        /// The price's descriptor for the same flight segment, or null.
        /// </summary>
        private static FlightSegmentValuedDescriptor GetSegmentDescriptor(GdsPQ price, FlightSegmentDescriptor segment) =>
            price.FlightSegmentValuedDescriptors.FirstOrDefault(d => d.Equals(segment));

        /// <summary>
        /// Same fare basis and segment status (the values compared when actual costs are stored).
        /// </summary>
        private static bool EqualsValue(FlightSegmentValuedDescriptor stored, FlightSegmentValuedDescriptor other) =>
            other != null && string.Equals(stored.FareBasis, other.FareBasis, StringComparison.OrdinalIgnoreCase) && stored.StatusCode == other.StatusCode;

    }
}
