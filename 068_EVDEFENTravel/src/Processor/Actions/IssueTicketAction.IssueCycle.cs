    /*
     * Computes scheduled ticketing times and runs the ticket-issuing loop of the issue-ticket
     * action, then records newly issued tickets and groups them by matching payment card.
     * CalculateProcessingTime turns a mode and a TimeSpan into an absolute UTC time, null, or
     * DateTime.MinValue. IssueCycleAsync asks the GDS session to issue the unprocessed ticket
     * descriptors and finalizes successful batches. It maps recoverable GDS errors either to a
     * repeat inside its own loop or to instance flags (_restartPricingCycle, _fullRerun,
     * _forcedPricing) that the caller acts on. InitStateVariables resets the retry counters and
     * flags those paths share, and RegisterNewTicketsAsync updates history, the answer, each
     * ticket and the booking while appending card groups to a caller-supplied list.
     */
    #region using

    using System;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

    using BrivoLio;
    using BrivoLio.Settings;
    using EVDEFEN.Mail;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.Actions;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;
    using EVDEFEN.Travel.Processor.Actions.History;
    using VCard;

    using GdsSession = EVDEFEN.Travel.DataFabric.Gds.GdsSession;
    using SerilogTracing;

    #endregion

    namespace EVDEFEN.Travel.Processor.Actions
    {
        public partial class IssueTicketAction : GdsActionBase
        {
            /// <summary>
            /// Maps a ticketing mode to when processing should happen: DateTime.MinValue for None,
            /// null for Immediately, otherwise a UTC moment derived from delayValue. The context
            /// argument is not read here. Example: at 14:00 UTC, UseInterval with 02:30 gives 16:30
            /// the same day.
            /// </summary>
            public static DateTime? CalculateProcessingTime(DataContext context,
                                                            RequestOtherTicketingModeEnum mode,
                                                            TimeSpan delayValue)
            {
                // One snapshot of the current UTC time, so every branch builds and compares
                // against the same instant.
                var now = DateTime.UtcNow;

                switch (mode)
                {
                    case RequestOtherTicketingModeEnum.None:
                        // None yields MinValue rather than null, so callers can tell "not
                        // scheduled" apart from "run now".
                        return DateTime.MinValue;
                    case RequestOtherTicketingModeEnum.Immediately:
                        return null;
                    case RequestOtherTicketingModeEnum.UseInterval:
                        return now.Add(delayValue);
                    case RequestOtherTicketingModeEnum.UseAlarmClock:
                        // Alarm-clock modes read delayValue as a time of day; rejecting negatives
                        // and anything from 24 hours up keeps Hours, Minutes and Seconds a valid
                        // clock time for the constructor below.
                        if (delayValue.TotalHours >= 24 || delayValue.TotalHours < 0)
                            throw new ArgumentOutOfRangeException("delayValue",
                                                                  "For UseAlarmClock mode, you must specify values from 00:00 to 23:59");
                        // Today's date at the requested clock time; any milliseconds in delayValue
                        // are dropped.
                        var ret = new DateTime(now.Year, now.Month, now.Day, delayValue.Hours, delayValue.Minutes,
                                               delayValue.Seconds);
                        // A time already passed today rolls over to tomorrow. Example: now 14:00
                        // and delay 09:00 gives today 09:00, which is earlier, so the result is
                        // tomorrow 09:00; a delay of 18:00 stays today.
                        if (ret < now)
                            ret = ret.AddDays(1);
                        return ret;
                    case RequestOtherTicketingModeEnum.UseAlarmClockOnNextDay:
                        if (delayValue.TotalHours >= 24 || delayValue.TotalHours < 0)
                            throw new ArgumentOutOfRangeException("delayValue",
                                                                  "For UseAlarmClockOnNextDay mode, you must specify values from 00:00 to 23:59");
                        // Same range rule as UseAlarmClock, but the date is then forced forward
                        // below.
                        var nextDayRet = new DateTime(now.Year, now.Month, now.Day, delayValue.Hours, delayValue.Minutes,
                                                      delayValue.Seconds);
                        // Advances until the date is strictly after today, so the result is
                        // tomorrow at that time even when the time has not yet passed today.
                        // Example: now 08:00 with delay 18:00 gives tomorrow 18:00, not today.
                        while (nextDayRet.Date <= now.Date)
                            nextDayRet = nextDayRet.AddDays(1);
                        return nextDayRet;
                    default:
                        // Any other enum value, including an undefined cast, is rejected.
                        throw new ArgumentOutOfRangeException("mode", mode, null);
                }
            }

            #region Private Methods

            /// <summary>
            /// Tries to register new tickets in VCard.
            /// </summary>
            /// <returns>Awaitable task</returns>
            private async Task RegisterNewTicketsAsync(DataContext context, WorkItem workItem, GdsBooking book, GdsSession session,
                                                       GdsTicketTiny[] newTickets, GdsIssueTicketActionAnswer answer,
                                                       List<RegistrationData> toRegister, CancellationToken ct)
            {
                // Records issue history, appends the new numbers to the answer, then for each
                // ticket stamps the tiny record, applies its price quote and updates the main
                // ticket. If the main ticket carries a card number and a backoffice connector
                // exists, it looks for a matching card in three sources in order: the pricing or
                // booking card, the PNR's virtual cards, then corporate cards. The first match
                // goes into toRegister, merged by card number.
                var Logger = Serilog.Log.ForContext<IssueTicketAction>();
                var newTicketsNumbers = newTickets.Select(x => x.TicketNo).ToArray();

                // History
                await HistoryItemIssueTicketIssued.RecordAsync(context, newTickets, ct).ConfigureAwait(false);
                // Appends instead of replacing, so numbers from earlier cycles in the same answer
                // survive; existing [A] plus new [B, C] gives [A, B, C].
                answer.IssuedTicketNumbers = answer.IssuedTicketNumbers == null
                                                 ? newTicketsNumbers
                                                 : answer.IssuedTicketNumbers.Concat(newTicketsNumbers).ToArray();

                // Price quotes are fetched once per booking and matched to tickets by passenger
                // index below.
                var lastPqs = _pricing.GetPQs(context, book);
                var bookCurrency = _pricing.Currency;

                foreach (var tinyTkt in newTickets)
                {
                    // Every ticket in this batch gets the one issue time set on the answer when
                    // issuing succeeded.
                    tinyTkt.Issued = answer.Issued;
                    tinyTkt.IsSystemIssuer = true;
                    tinyTkt.ConfidentData = ConfidentTicketDataEnum.IssueDateTime | ConfidentTicketDataEnum.Pcc;
                    // First price quote that covers this ticket's passenger; when none matches,
                    // the main ticket's total may instead be currency-converted below.
                    var pq = lastPqs.FirstOrDefault(x => x.HasPax(tinyTkt.PaxIndex));
                    if (pq != null)
                    {
                        tinyTkt.ApplyParsedCommand(null, pq);
                    }
                    // The tiny record is saved before the main ticket is loaded through GetTicket.
                    await tinyTkt.SaveAsync(context, tinyTkt.EditMode, ct).ConfigureAwait(false);
                    Logger.Debug("{TicketNo} (tiny) marked IsSystemIssuer", tinyTkt.TicketNo);

                    var tkt = tinyTkt.GetTicket(context);
                    Logger.Debug("{TicketNo} load main ticket. IsSystemIssuer={IsSystemIssuer}", tinyTkt.TicketNo, tinyTkt.IsSystemIssuer);
                    if (tkt != null)
                    {
                        // Conversion happens only when no price quote matched and the ticket
                        // total's currency differs from the booking currency.
                        if (pq == null)
                        {
                            if (tkt.Total != null && bookCurrency != null && bookCurrency != tkt.Total.Currency)
                            {
                                // Session conversion is tried first; when it returns null,
                                // CurrencyRate.Convert is used with the current office's currency
                                // code and the GDS type name.
                                var alternativeTotal = await session.ConvertMoneyValueAsync(context,
                                                        tkt.Total, bookCurrency,
                                                        ConversionTypeEnum.Standard, null, ct)
                                                        .ConfigureAwait(false)
                                                    ?? CurrencyRate.Convert(context,
                                                        tkt.Total, bookCurrency,
                                                        await session.GetCurrentOffice(context).GetCurrencyCodeAsync(context, ct).ConfigureAwait(false),
                                                        null, session.GDSType.ToString());
                                tkt.AlternativeTotal = alternativeTotal;
                                Logger.Debug("Set AlternativeTotal {AlternativeTotal} for ticket #{TicketNo}",
                                    alternativeTotal?.ToMoneyString(MoneyStyles.ExactWithCurrency), tkt.TicketNo);
                            }
                        }

                        // The main ticket gets the same issue time, and IssueDateTime is OR-ed
                        // into its confidentiality flags so flags already set are kept.
                        tkt.IssuedDate = tinyTkt.Issued;
                        tkt.ConfidentData |= ConfidentTicketDataEnum.IssueDateTime;
                        Logger.Debug("Set IssuedDate {IssuedDate} for ticket #{TicketNo}",
                            tinyTkt.Issued, tkt.TicketNo);
                        await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                    }

                    // Tickets without a card number, or any ticket when no backoffice connector is
                    // configured, are not grouped for registration, though the history and saves
                    // above still happen.
                    if (string.IsNullOrWhiteSpace(tkt?.CreditCardNumber) || BackofficeAppConnector.Default == null)
                        continue;

                    // Ticket seems to be paid with credit card
                    if (_pricing.Card != null || !string.IsNullOrEmpty(book.CreditCardId))
                    {
                        // Books Credit card was deterimned or concrete Credit card was defined for Pricing, register new ticket under (if it is not registered already)
                        var bookCard = _pricing.Card ?? book.GetAssignedCreditCard(context);
                        // The pricing card takes precedence over the booking's assigned card; a
                        // match needs number, expiry date and code to agree through IsSame.
                        if (bookCard != null && bookCard.IsSame(tkt.CreditCardNumber, tkt.CreditCardExpireDate, tkt.CreditCardCode))
                        {
                            // Groups are keyed by card number, so several tickets paid by one card
                            // form one entry whose Total is the running sum.
                            var exists = toRegister.FirstOrDefault(d => d.Card.CardNumber == bookCard.CardNumber);
                            if (exists != null)
                            {
                                exists.Tickets.Add(tkt);
                                // NOTE: we don't have tkt.Total, because it will be loaded upon request and will be potentially wrong.
                                exists.Total += tkt.Total;
                            }
                            else
                                toRegister.Add(new RegistrationData(bookCard, tkt));
                            // Once matched, the virtual-card and corporate-card lookups are
                            // skipped for this ticket.
                            continue;
                        }
                    }

                    // Books Credit card wasn't supplied, look for it in booking cards
                    var virtualCards = VirtualCard.FindCardsByBooking(context, book.PNR, book.BackofficeId.Id);

                    // Second source: virtual cards found by the booking's PNR and backoffice id.
                    if (virtualCards != null && virtualCards.Length > 0)
                    {
                        var card = virtualCards.FirstOrDefault(cc => cc.IsSame(tkt.CreditCardNumber, tkt.CreditCardExpireDate, tkt.CreditCardCode));
                        if (card != null)
                        {
                            var exists = toRegister.FirstOrDefault(d => d.Card.CardNumber == card.CardNumber);
                            if (exists != null)
                            {
                                exists.Tickets.Add(tkt);
                                // NOTE: we don't have tkt.Total, because it will be loaded upon request and will be potentially wrong.
                                exists.Total += tkt.Total;
                            }
                            else
                                toRegister.Add(new RegistrationData(card, tkt));

                            continue;
                        }
                    }

                    // Third source: corporate cards; when none of them match either, the ticket is
                    // not added to any group.
                    var cards = CorporateCard.GetAllCards(context);
                    if (cards != null && cards.Length > 0)
                    {
                        foreach (var idc in cards)
                        {
                            // Each corporate card is loaded by id inside the loop, one call per
                            // card until the first match.
                            var card = await CorporateCard.GetCardByIdAsync(context, idc.CardId, ct).ConfigureAwait(false);

                            if (card.IsSame(tkt.CreditCardNumber, tkt.CreditCardExpireDate, tkt.CreditCardCode))
                            {
                                var exists = toRegister.FirstOrDefault(d => d.Card.CardNumber == card.CardNumber);
                                if (exists != null)
                                {
                                    exists.Tickets.Add(tkt);
                                    // NOTE: we don't have tkt.Total, because it will be loaded upon request and will be potentially wrong.
                                    exists.Total += tkt.Total;
                                }
                                else
                                    toRegister.Add(new RegistrationData(card, tkt));

                                // Stops at the first matching corporate card so a ticket is never
                                // added twice.
                                break;
                            }
                        }
                    }
                }

                // After all tickets are handled, the booking's Ticketed time is set to the
                // answer's issue time and the booking is saved without children, since each ticket
                // was saved individually above.
                book.Ticketed = answer.Issued;
                await book.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
            }

            /// <summary>
            /// Resets the retry state shared by IssueCycleAsync and the rest of the action: costs,
            /// partial-completion, forced-pricing count, full rerun, zero-commission and auth-code
            /// flags. _restartPricingCycle and _toRegisterCreditCardPayments are not touched here.
            /// It must run before a fresh issuing run, otherwise limits such as the two
            /// forced-pricing attempts carry over from the previous run.
            /// </summary>
            private void InitStateVariables()
            {
                _actualCosts = null;
                _partiallyCompleted = false;

                _forcedPricing = false;
                _forcedPricingCount = 0;

                _fullRerun = false;
                _fullRunCounter = 0;

                _zeroCommissionForced = false;
                _partiallyCompleted = false;
                _authCodeUsed = false;
            }

            /// <summary>
            /// Loops over issue attempts. Returns OK, or RestartAction after a busy marker, only
            /// when every descriptor in the current batch is processed and finalization succeeded.
            /// Returns Error when finalization fails, on UnspecifiedError, or when the loop exits.
            /// The loop repeats only when a handler set repeatIssuing or pax-type batches remain
            /// and neither _restartPricingCycle nor _fullRerun is set; those flags tell the caller
            /// to reprice or rerun.
            /// </summary>
            private async Task<ActionStateEnum> IssueCycleAsync(DataContext context, GdsSession session, GdsBooking book, WorkItem workItem,
                                                                List<ToTicketDescriptor> wantToTicket, TicketingInfo ticketingInfo,
                                                                GdsIssueTicketActionAnswer answer, GdsOfficeInfo ticketingOffice,
                                                                CancellationToken ct)
            {
                var Logger = Serilog.Log.ForContext<IssueTicketAction>();
                // The secure-flight and commission-reapply guards below are local, so each of
                // those fixes is tried at most once per call; issueByPaxTypeIndex of -1 means
                // per-pax-type issuing has not started.
                var issueCycleCount = 0;
                var secureFlightInfoRequiredProcessed = false;
                var commissionReapplied = false;
                string[] issueByPaxType = null;
                var issueByPaxTypeIndex = -1;

                // try to choose PrintRequest property from this action instance
                // if it was None - get value from ticketing office
                var printRequest = PrintRequest;
                // The action's own PrintRequest wins unless it is None, in which case the
                // ticketing office's setting is used.
                if (printRequest == PrintRequestEnum.None)
                {
                    printRequest = ticketingOffice.IssueTicketPrintRequest;
                }

                // Holds RestartAction once a busy marker is seen; it is returned in place of OK
                // when the whole batch is processed.
                ActionStateEnum? ret = null;
                while (true)
                {
                    issueCycleCount++;
                    var repeatIssuing = false;

                    // Descriptors processed in earlier iterations are excluded, so a repeat
                    // re-sends only the unfinished ones.
                    var toTicket = wantToTicket.Where(x => !x.Processed).ToArray();
                    // In per-pax-type mode each iteration sends one type and advances the index.
                    // Example: types [ADT, CHD] send ADT, then CHD; once the index reaches 2 the
                    // bound check fails and all unprocessed descriptors are sent together.
                    if (issueByPaxType != null && issueByPaxTypeIndex >= 0 && issueByPaxTypeIndex < issueByPaxType.Length)
                    {
                        var paxType = issueByPaxType[issueByPaxTypeIndex];
                        issueByPaxTypeIndex++;
                        toTicket = wantToTicket.Where(x => !x.Processed && x.PaxType == paxType).ToArray();
                    }

                    Logger.Debug("Calling IssueTickets. issueCycleCount={IssueCycleCount} toTicketActual={ToTicketActual} printRequest={PrintRequest}", issueCycleCount,
                                    string.Join("\r\n", toTicket.Select(tt => tt.ToHumanString(session.StoredPriceName))),
                                    printRequest.ToString());
                    // The session marks descriptors Processed and sets their Error; its last
                    // errors are copied right after the call, and the handling below uses these
                    // copies rather than reading the session again after finalization.
                    var issueTicketsResult = await session.IssueTicketsAsync(context, book, toTicket, printRequest, ct).ConfigureAwait(false);
                    var sessionLastCommandError = session.LastCommandError;
                    var sessionLastAnalyzedError = session.LastAnalyzedError;

                    // The success path also runs when the call reports failure but at least one
                    // descriptor was processed without an error, so partial successes are still
                    // finalized.
                    if (issueTicketsResult || toTicket.Any(x => x.Processed && string.IsNullOrWhiteSpace(x.Error)))
                    {
                        answer.Issued = DateTime.UtcNow;

                        var processed = toTicket.Where(x => x.Processed)
                                                .ToArray();

                        Logger.Debug("Tickets issued for toTicketActual={ToTicketActual}",
                                        string.Join("\r\n", processed.Select(tt => tt.ToHumanString(session.StoredPriceName))));
                        // With a true result but nothing marked processed, ErrorInfo lists each
                        // descriptor error after a header line.
                        if (processed.Length == 0)
                        {
                            answer.ErrorInfo = "No processed ticketing requests:\r\n" +
                                               string.Join("\r\n",
                                                           toTicket.Where(x => x.Error != null)
                                                                   .Select(x => x.Error));
                        }
                        else
                            answer.ErrorInfo = null;

                        answer.ExtError = ExtIssueTicketError.NoError;

                        var delay = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.Ticketing);
                        // A zero policy delay becomes 3 seconds; only a positive delay is recorded
                        // as a waiting history item, and the value is passed on to finalization.
                        if (delay == 0) delay = 3;

                        if (delay > 0)
                            await HistoryItemIssueTicketWaiting.RecordAsync(context, session, delay, ct)
                                                                       .ConfigureAwait(false);

                        // The busy-marker tokens are reset before finalizing, so a
                        // BusyMarkerDetected token seen afterwards comes from this finalization.
                        context.AddToken("^IgnoreBusyMarker", false);
                        context.RemoveToken("BusyMarkerDetected");
                        // A failed finalization ends the whole cycle with Error, carrying the
                        // session's current command error.
                        if (!await session.FinalizeIssueTicketsAsync(context, book, delay, ct).ConfigureAwait(false))
                        {
                            await HistoryItemIssueTicketFinalizeError.RecordAsync(context, session, toTicket, ct).ConfigureAwait(false);
                            answer.ErrorInfo = session.LastCommandError;
                            return ActionStateEnum.Error;
                        }

                        // Both tokens are removed and RestartAction is remembered, but processing
                        // continues until the batch is complete.
                        if (context.HasToken("BusyMarkerDetected", false))
                        {
                            context.RemoveToken("BusyMarkerDetected");
                            context.RemoveToken("^IgnoreBusyMarker");

                            ret = ActionStateEnum.RestartAction;
                        }

                        // Only a fully processed batch returns; otherwise the remaining
                        // descriptors fall through to error handling.
                        if (toTicket.All(x => x.Processed)) 
                            return ret ?? ActionStateEnum.OK;
                    }
                    // ErrorInfo is set from the issue call's error, even after a partial success
                    // above.
                    answer.ErrorInfo = sessionLastCommandError;

                    // Gds traditionally returns full method error/warning information
                    // but also tells us what we should do if we'd like to workaround it. *We will do it*
                    if (sessionLastAnalyzedError != null && sessionLastAnalyzedError.NoFatalError)
                    {
                        // Each case below either clears ErrorInfo and ExtError and arranges a
                        // retry, or leaves the error on the answer; a type with no case here keeps
                        // its error and the loop ends.
                        answer.ExtError = await GetExtErrorAsync(context, session.GDSType, sessionLastCommandError, ct).ConfigureAwait(false);
                        switch (answer.ExtError)
                        {
                            // Always returns Error at once; when IsNeedToStopProcessingAndRepeat
                            // matches, ExtError is reset to NoError so the answer carries no
                            // extended error.
                            case ExtIssueTicketError.UnspecifiedError:
                                // NOTE: GdsIssueTicketAction can handle this error by itself, so result is also OK
                                if (IsNeedToStopProcessingAndRepeat(session.GDSType, sessionLastCommandError))
                                {
                                    Logger.Debug("Returns after positive IsNeedToStopProcessingAndRepeat");
                                    answer.ExtError = ExtIssueTicketError.NoError;
                                }
                                return ActionStateEnum.Error;
                            case ExtIssueTicketError.PartiallyCompleted:
                                // Handled only the first time per action run: the pricing cycle is
                                // flagged for restart; a second occurrence keeps the error.
                                if (!_partiallyCompleted)
                                {
                                    _partiallyCompleted = true; // Mark Known issues
                                    _restartPricingCycle = true;
                                    answer.ErrorInfo = null;
                                    answer.ExtError = ExtIssueTicketError.NoError;
                                }
                                break;
                            case ExtIssueTicketError.NeedToUpdatePricing:
                                if (!DisablePricing)
                                {
                                    // Not pricing mismatch (generally PM check should be already done by pre-ticketing command),
                                    // may be this error can happen after mixvalid? or because of issues with dateChange + perfect pricing?
                                    if (_forcedPricingCount < 2 && !ticketingInfo.PricingPccIndexOverflow)
                                    {
                                        // At most two forced-pricing attempts: the first keeps the
                                        // current pricing PCC, the second switches with
                                        // UseNextPricingPcc. Count 0 becomes 1 without switching,
                                        // count 1 switches and becomes 2, count 2 only logs and
                                        // keeps the error; an overflowed PCC index also stops it.
                                        if (_forcedPricingCount > 0)
                                            ticketingInfo.UseNextPricingPcc();
                                        _forcedPricingCount++;
                                        Logger.Debug("Trying to re-run with forced _pricing. _forcedPricingCount={ForcedPricingCount}", _forcedPricingCount);

                                        _forcedPricing = true; // Try to repeat ticketing with forced pricing
                                        _restartPricingCycle = true;
                                        answer.ErrorInfo = null;
                                        answer.ExtError = ExtIssueTicketError.NoError;
                                    }
                                    else
                                        Logger.Debug("Pricing was already forced. _forcedPricingCount={ForcedPricingCount}", _forcedPricingCount);
                                }
                                break;
                            case ExtIssueTicketError.ZeroCommissionRequired:
                                if (!_zeroCommissionForced)
                                {
                                    Logger.Debug("Trying to re-run with zero commission");
                                    foreach (var item in toTicket)
                                    {
                                        // Uses the office's NonEmptyCommission, or "0%" when that
                                        // is blank.
                                        item.Commission = string.IsNullOrWhiteSpace(ticketingOffice.NonEmptyCommission) ? "0%" : ticketingOffice.NonEmptyCommission;
                                    }
                                    // On Apollo the pricing cycle is restarted without forced
                                    // pricing; on any other GDS issuing is simply repeated in this
                                    // loop.
                                    if (session.GDSType == GdsEnum.Apollo)
                                    {
                                        // errors after 970 or N@/NN always requires pricing rebuild well?
                                        _forcedPricing = false;
                                        _restartPricingCycle = true;
                                    }
                                    else
                                    {
                                        repeatIssuing = true;
                                    }

                                    _zeroCommissionForced = true;

                                    // To repeat requested attempt
                                    answer.ErrorInfo = null;
                                    answer.ExtError = ExtIssueTicketError.NoError;
                                }
                                break;
                            case ExtIssueTicketError.OtherIssuingCarrierRequired:
                                if (!DisablePricing)
                                {
                                    // NOTE: not pricing mismatch (generally PM check should be already done by pre-ticketing command),
                                    // may be this error can happen after mixvalid? updatePricing? looks like pricing becomes  Perfect when e.g. dateChange.
                                    var changeIssuingResult = await ChangeIssuingCarrierAsync(context, answer, book, workItem, toTicket, session, ticketingInfo, ct).ConfigureAwait(false);
                                    // Issuing repeats only when the carrier change returns OK,
                                    // after UpdatePqTattoos refreshes the descriptors; otherwise
                                    // the error stays.
                                    if (ActionStateEnum.OK == changeIssuingResult)
                                    {
                                        UpdatePqTattoos(context, book, workItem, toTicket);
                                        answer.ErrorInfo = null;
                                        answer.ExtError = ExtIssueTicketError.NoError;
                                        repeatIssuing = true;
                                    }
                                }

                                break;
                            case ExtIssueTicketError.SecureFlightInfoRequired:
                                // The secure-flight fill action runs at most once per call; on
                                // failure the answer takes that action's error with
                                // SecureFlightInfoRequired and the loop ends.
                                if (!secureFlightInfoRequiredProcessed)
                                {
                                    answer.ErrorInfo = null;
                                    answer.ExtError = ExtIssueTicketError.NoError;

                                    var secFlightFunc = new GdsFillSecureFlightAction(GdsPersonInfoCompletenessEnum.SecureFlight, AllowFakeSecureFlightData, GdsActionEndEnum.ER) {DryRun = DryRun};
                                    var fillSecureFlightResult = await secFlightFunc.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
                                    if (fillSecureFlightResult.State == ActionStateEnum.OK)
                                    {
                                        repeatIssuing = true;
                                        secureFlightInfoRequiredProcessed = true;
                                    }
                                    else
                                    {
                                        answer.ErrorInfo = fillSecureFlightResult.ErrorInfo;
                                        answer.ExtError = ExtIssueTicketError.SecureFlightInfoRequired;
                                    }
                                }
                                break;
                            case ExtIssueTicketError.WrongFOP:
                                // A wrong form of payment is recorded against the batch; no retry
                                // follows.
                                answer.AddWrongFopError(toTicket, sessionLastCommandError);
                                break;
                            case ExtIssueTicketError.IssueByPaxType:
                                // Only on the first occurrence: distinct pax types of the batch
                                // are collected, and with more than one the loop switches to
                                // per-type batches from index 0; a single type resets to null and
                                // nothing repeats.
                                if (issueByPaxTypeIndex == -1)
                                {
                                    issueByPaxType = toTicket.Select(x => x.PaxType).Distinct().ToArray();
                                    if (issueByPaxType.Length > 1)
                                    {
                                        issueByPaxTypeIndex = 0;
                                        Logger.Debug("Initiate issuing by PAX types");
                                    }
                                    else
                                        issueByPaxType = null;
                                }
                                break;
                            case ExtIssueTicketError.RestartProcessing:
                                // Marks a full rerun for the caller; the loop then exits and
                                // returns Error.
                                _fullRerun = true;
                                break;
                            case ExtIssueTicketError.TryCreditCardAuthCode:
                                // Tried once, and only when card payments are queued for
                                // registration. _authCodeUsed is set before the attempt, so a
                                // failed attempt is not retried.
                                if (_toRegisterCreditCardPayments.Count > 0 && !_authCodeUsed)
                                {
                                    // this credit card seems to be declined, but AuthCode was returned
                                    // switch to AuthCode
                                    _authCodeUsed = true;

                                    // The first payment group with a ticket carrying an auth code
                                    // supplies the card; its first non-blank auth code is sent
                                    // with the form of payment.
                                    var authData = _toRegisterCreditCardPayments.FirstOrDefault(x => x.Tickets.Any(t => !string.IsNullOrWhiteSpace(t.CreditCardAuthCode)));
                                    if (authData != null)
                                    {
                                        if (await session.SetFOPAsync(context, toTicket, authData.Card, session.GDSType == GdsEnum.Apollo, ct, authData.Tickets.Select(x => x.CreditCardAuthCode).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x))).ConfigureAwait(false))
                                        {
                                            var delay = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AllPausable);
                                            var commitResult = await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                                            // Issuing repeats only if both setting the form of
                                            // payment and the commit with reread succeed.
                                            if (commitResult.OK)
                                            {
                                                answer.ErrorInfo = null;
                                                answer.ExtError = ExtIssueTicketError.NoError;
                                                repeatIssuing = true;
                                            }
                                        }
                                    }
                                }
                                break;
                            case ExtIssueTicketError.ReenterCommission:
                                // Apollo only, once per call; on failure the answer takes the
                                // reapply action's error with ReenterCommission.
                                if (!commissionReapplied && session.GDSType == GdsEnum.Apollo)
                                {
                                    answer.ErrorInfo = null;
                                    answer.ExtError = ExtIssueTicketError.NoError;
                                    var commissionReapplyFunc = new GdsReenterCommissionsAction(GdsActionEndEnum.ER) {DryRun = DryRun};
                                    var commissionReappliedResult = await commissionReapplyFunc.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
                                    if (commissionReappliedResult.State == ActionStateEnum.OK)
                                    {
                                        repeatIssuing = true;
                                        commissionReapplied = true;
                                    }
                                    else
                                    {
                                        answer.ErrorInfo = commissionReappliedResult.ErrorInfo;
                                        answer.ExtError = ExtIssueTicketError.ReenterCommission;
                                    }
                                }
                                break;
                        }
                    }

                    // On Travelport, tattoos are refreshed before any repeat, since the record
                    // modify can change the price info key.
                    if (repeatIssuing && book.GdsType == GdsEnum.Travelport)
                    {
                        Logger.Debug("workaround for Travelport: UniversalRecordModify can change AirPriceInfo key");
                        UpdatePqTattoos(context, book, workItem, toTicket);
                        Logger.Debug("issueCycleCount={IssueCycleCount}\r\ntoTickets={ToTickets}", issueCycleCount, string.Join("\r\n", toTicket.Select(tt => tt.ToHumanString(session.StoredPriceName))));
                    }

                    // Repeats when a handler asked for it or pax-type batches remain, unless a
                    // reprice or full rerun is pending. Example: two types with index 1 after the
                    // first batch gives 2 > 1, so it continues; after the second batch 2 > 2 fails
                    // and the loop ends unless repeatIssuing is set.
                    if (!_restartPricingCycle && !_fullRerun && (repeatIssuing || (issueByPaxType != null && issueByPaxType.Length > issueByPaxTypeIndex)))
                        continue;

                    break;
                }
                // Reached only through the break: the answer holds the last error, and the
                // instance flags tell the caller whether to reprice or rerun.
                return ActionStateEnum.Error;
            }
            #endregion
        }
    }
