/*
 * Runs the ticket-issuing loop for a booking, registers newly issued tickets against payment
 * cards, and works out due times for deferred ticketing. CalculateProcessingTime turns a mode and
 * a delay into a UTC due time. IssueCycleAsync calls the session's issue command and, on success,
 * finalizes the tickets. It maps non-fatal GDS errors to corrective steps that either repeat
 * issuing inside its loop or set instance flags (_restartPricingCycle, _fullRerun) that end the
 * loop. RegisterNewTicketsAsync stamps issue and pricing data on each new ticket and groups
 * tickets by the matching card into the toRegister list. InitStateVariables resets the per-run
 * flags that the cycle reads and sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Specialized;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions
{
	public partial class IssueTicketAction : GdsActionBase
	{
		/// <summary>
		/// Each mode gives a different result: None gives DateTime.MinValue, Immediately gives
		/// null, and UseInterval gives now plus delayValue. The two alarm modes read delayValue as
		/// a UTC time of day. For example, at 22:00 with a delay of 06:30, UseAlarmClock returns
		/// 06:30 on the next day.
		/// </summary>
		public static DateTime? CalculateProcessingTime(DataContext context, RequestOtherTicketingModeEnum mode, TimeSpan delayValue)
		{
			var utcNow = DateTime.UtcNow;
			switch (mode)
			{
				case RequestOtherTicketingModeEnum.None:
					// None gives a non-null sentinel, which keeps it apart from the null returned
					// for Immediately.
					return DateTime.MinValue;
				case RequestOtherTicketingModeEnum.Immediately:
					return null;
				case RequestOtherTicketingModeEnum.UseInterval:
					return utcNow.Add(delayValue);
				case RequestOtherTicketingModeEnum.UseAlarmClock:
					// Only a delay in the range [0, 24) hours is accepted, so 1.00:00 throws. Only
					// the Hours, Minutes and Seconds parts are used, so milliseconds are dropped.
					if (delayValue.TotalHours >= 24 || delayValue.TotalHours < 0)
						throw new ArgumentOutOfRangeException(nameof(delayValue), "For UseAlarmClock mode, you must specify values from 00:00 to 23:59");
					var calculatedTime = new DateTime(utcNow.Year, utcNow.Month, utcNow.Day, delayValue.Hours, delayValue.Minutes, delayValue.Seconds);
					// If the time has already passed today, it moves to tomorrow. For example, at
					// 10:15 a delay of 09:00 gives 09:00 tomorrow, while 11:00 stays today.
					if (calculatedTime < utcNow)
						calculatedTime = calculatedTime.AddDays(1);
					return calculatedTime;
				case RequestOtherTicketingModeEnum.UseAlarmClockOnNextDay:
					if (delayValue.TotalHours >= 24 || delayValue.TotalHours < 0)
						throw new ArgumentOutOfRangeException(nameof(delayValue), "For UseAlarmClockOnNextDay mode, you must specify values from 00:00 to 23:59");
					var calculatedTimeForNextDay = new DateTime(utcNow.Year, utcNow.Month, utcNow.Day, delayValue.Hours, delayValue.Minutes, delayValue.Seconds);
					// The start date is always today, so the loop runs exactly once and the result
					// is always tomorrow. At 10:15 a delay of 23:00 gives 23:00 tomorrow, not
					// today.
					while(calculatedTimeForNextDay.Date <= utcNow.Date)
						calculatedTimeForNextDay = calculatedTimeForNextDay.AddDays(1);
					return calculatedTimeForNextDay;
				default:
					throw new ArgumentOutOfRangeException(nameof(mode), mode, null);
			}
		}

		/// <summary>
		/// Each new tiny ticket gets the issue time, the system-issuer flag, the confident-data
		/// flags and its matching PQ, and is saved. Then its full ticket is loaded and updated. If
		/// the ticket carries a card number, the card is looked up in this order: the pricing or
		/// booking card, then virtual cards for the PNR, then corporate cards. The first match adds
		/// the ticket to toRegister. Finally the booking's Ticketed time is saved.
		/// </summary>
		private async Task RegisterNewTicketsAsync(DataContext context, WorkItem workItem, GdsBooking book, GdsSession session, GdsTicketTiny[] newTickets, GdsIssueTicketActionAnswer answer, List<RegistrationData> toRegister, CancellationToken ct)
		{
			var Logger = Log.ForContext<IssueTicketAction>();

			var newTicketsNumbers = newTickets.Select(x => x.TicketNo).ToArray();
			HistoryItemIssueTicketIssued.Record(context, newTickets);
			// Numbers are appended to those from earlier cycles, so a repeated pass keeps tickets
			// that were already issued.
			answer.IssuedTicketNumbers = answer.IssuedTicketNumbers == null ? newTicketsNumbers : answer.IssuedTicketNumbers.Concat(newTicketsNumbers).ToArray();

			// PQs are read once for the whole batch. Each ticket takes the first PQ that covers
			// its PaxIndex.
			var lastPqs = _pricing.GetPQs(context, book, false);
			var bookCurrency = _pricing.Currency;

			foreach (var tinyTkt in newTickets)
			{
				tinyTkt.Issued = answer.Issued;
				tinyTkt.IsSystemIssuer = true;
				tinyTkt.ConfidentData = ConfidentTicketDataEnum.IssueDateTime | ConfidentTicketDataEnum.Pcc;
				var pq = lastPqs.FirstOrDefault(x => x.HasPax(tinyTkt.PaxIndex));
				if (pq != null)
				{
					tinyTkt.ApplyParsedCommand(null, pq);
				}
				await tinyTkt.SaveAsync(context, tinyTkt.EditMode, ct).ConfigureAwait(false);
				Logger.Debug("{TicketNo} (tiny) marked IsSystemIssuer", tinyTkt.TicketNo);

				// GetTicket may return null. In that case the full-ticket updates are skipped, and
				// the null-conditional check below also skips card matching.
				var tkt = tinyTkt.GetTicket(context, false);
				Logger.Debug("{TicketNo} load main ticket. IsSystemIssuer={IsSystemIssuer}", tinyTkt.TicketNo, tinyTkt.IsSystemIssuer);
				if (tkt != null)
				{
					if (pq == null)
					{
						//A fixed price means that there is an auxiliary entity that is responsible for calculating
						//the cost of the ticket, this entity is the source of the fact that the cost is in the currency,
						//which is in the settings of this entity, and this is not the default currency of the company,
						//therefore, the original cost is set in its currency, and the recalculated cost is set in the default currency.
						if (tkt.Total != null && bookCurrency != null && bookCurrency != tkt.Total.Currency)
						{
							// The session converter is tried first. If it returns null,
							// CurrencyRate.Convert is used with the current office's currency code
							// and the GDS type name.
							var recalculatedTotal = await session.ConvertMoneyValueAsync(context, tkt.Total, bookCurrency, ConversionTypeEnum.OnIssuing, null, ct).ConfigureAwait(false) ??
							                        CurrencyRate.Convert(context, tkt.Total, bookCurrency, await session.GetCurrentOffice(context).GetCurrencyCodeAsync(context, ct), null, session.GDSType.ToString());
							tkt.AlternativeTotal = recalculatedTotal;
							Logger.Debug("Set AlternativeTotal {AlternativeTotal} for ticket #{TicketNo}", recalculatedTotal?.ToMoneyString(MoneyStyles.ShowCurrency), tkt.TicketNo);
						}
					}
					tkt.IssuedDate = tinyTkt.Issued;
					tkt.ConfidentData |= ConfidentTicketDataEnum.IssueDateTime;
					Logger.Debug("Set IssuedDate {IssuedDate} for ticket #{TicketNo}", tinyTkt.Issued, tkt.TicketNo);
					await tkt.SaveAsync(context, ct: ct).ConfigureAwait(false);
				}
				
				// Card registration runs only when the ticket has a card number and a default
				// BackofficeAppConnector exists.
				if (!string.IsNullOrWhiteSpace(tkt?.CreditCardNumber) && BackofficeAppConnector.Default != null)
				{
					if (_pricing.Card != null ||
					    !string.IsNullOrEmpty(book.CreditCardId))
					{
						// The pricing card is preferred. The booking's assigned card is loaded
						// only when no pricing card was set.
						var bookCard = _pricing.Card ?? book.GetAssignedCreditCard(context);
						if (bookCard != null &&
							bookCard.IsSame(tkt.CreditCardNumber, tkt.CreditCardExpireDate, tkt.CreditCardCode))
						{
							//we have different ticketing records with same card(for ditferent currencies)
							var exists = toRegister.FirstOrDefault(d => d.Card.CardNumber == bookCard.CardNumber);
							// Tickets paid with the same card number are merged into one entry,
							// with their Totals summed. For example, two tickets of 100 each on
							// one card give a single entry with a Total of 200.
							if (exists != null)
							{
								exists.Tickets.Add(tkt);
								exists.Total += tkt.Total;
							}
							else
							{
								toRegister.Add(new (bookCard, tkt));
							}
							// Matching the booking card skips the virtual and corporate card
							// lookups for this ticket.
							continue;
						}
					}
					// Virtual cards are found by the booking's PNR and backoffice id.
					VirtualCard [] virtualCards = VirtualCard.FindCardsByBooking(context, book.PNR, book.BackofficeId.Id);

					if (virtualCards != null && virtualCards.Length > 0)
					{
						var card = virtualCards.FirstOrDefault(cc => cc.IsSame(tkt.CreditCardNumber, tkt.CreditCardExpireDate,tkt.CreditCardCode));
						if (card != null)
						{
							//we have different ticketing records with same card(for ditferent currencies)
							var exists = toRegister.FirstOrDefault(d => d.Card.CardNumber == card.CardNumber);
							if (exists != null)
							{
								exists.Tickets.Add(tkt);
								exists.Total += tkt.Total;
							}
							else
							{
								toRegister.Add(new (card, tkt));
							}
							continue;
						}
					}

					// Each corporate card is reloaded by its id before comparing. The inner break
					// stops at the first match, and the outer ticket loop carries on.
					var corporateCards = CorporateCard.GetAllCards(context);
					if (corporateCards != null && corporateCards.Length > 0)
					{
						foreach (var cCard in corporateCards)
						{
							var card = await CorporateCard.GetCardByIdAsync(context, cCard.CardId, ct).ConfigureAwait(false);
							if (card.IsSame(tkt.CreditCardNumber, tkt.CreditCardExpireDate,tkt.CreditCardCode))
							{
								//we have different ticketing records with same card(for ditferent currencies)
								var exists = toRegister.FirstOrDefault(d => d.Card.CardNumber == card.CardNumber);
								if (exists != null)
								{
									exists.Tickets.Add(tkt);
									exists.Total += tkt.Total;
								}
								else
								{
									toRegister.Add(new (card, tkt));
								}
								break;
							}
						}
					}
				}
			}

			// This is set once after all tickets are handled, and only the booking row is saved,
			// not its children.
			book.Ticketed = answer.Issued;
			await book.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Clears the flags that IssueCycleAsync reads and sets, so a new run starts without
		/// earlier forced pricing, zero commission, auth-code use or rerun state.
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
		/// Returns Completed, or Busy, when every descriptor in a pass is processed. Returns Error
		/// when finalizing fails, on an unspecified error, or when the loop ends. The loop repeats
		/// while a handler sets repeatIssuing or pax-type batches remain. It stops once
		/// _restartPricingCycle or _fullRerun is set. Handlers that start a correction reset
		/// answer.ExtError to NoError before that Error return.
		/// </summary>
		private async Task<ActionStateEnum> IssueCycleAsync(DataContext context, GdsSession session,
			GdsBooking book, WorkItem workItem,
			List<ToTicketDescriptor> wantToTicket, TicketingInfo ticketingInfo,
			GdsIssueTicketActionAnswer answer, GdsOfficeInfo ticketingOffice,
			CancellationToken ct)
		{
			var Logger = Log.ForContext<IssueTicketAction>();

			// These locals live across passes. The two booleans limit the secure-flight fix and
			// the commission re-entry to once per call. An index of -1 means splitting by pax type
			// has not started.
			int issueCycleCount = 0;
			bool secureFlightInfoRequiredProcessed = false;
			bool commissionReapplied = false;
			string [] issueByPaxType = null;
			int issueByPaxTypeIndex = -1;
			// An explicit PrintRequest wins. None falls back to the ticketing office's setting.
			PrintRequestEnum ticketPrintRequest = PrintRequest;
			if (PrintRequest == PrintRequestEnum.None)
			{
				ticketPrintRequest = ticketingOffice.IssueTicketPrintRequest;
			}
			ActionStateEnum? result = null;
			do
			{
				issueCycleCount++;
				var repeatIssuing = false;
				// Each pass retries only the descriptors that are not yet processed.
				var toTicket = wantToTicket.Where(x => !x.Processed).ToArray();
				// While splitting by pax type, each pass takes the next type and advances the
				// index. For example, with ADT and CHD, the first pass issues ADT and sets the
				// index to 1, and the second issues CHD and sets it to 2. After that, the loop
				// condition no longer holds.
				if (issueByPaxType != null && issueByPaxTypeIndex >= 0 && issueByPaxTypeIndex < issueByPaxType.Length)
				{
					string paxType = issueByPaxType[issueByPaxTypeIndex++];
					toTicket = wantToTicket.Where(x => !x.Processed && x.PaxType == paxType).ToArray();
				}

				Logger.Debug("Calling IssueTickets. issueCycleCount={IssueCycleCount} toTicketActual={ToTicketActual} printRequest={PrintRequest}", issueCycleCount, string.Join("\r\n", toTicket.Select(tt => tt.ToHumanString(session.StoredPriceName))), ticketPrintRequest.ToString());

				var issueTicketsResult = await session.IssueTicketsAsync(context, book, toTicket, ticketPrintRequest, ct).ConfigureAwait(false);
				// The errors are captured right after issuing, because the later finalize and
				// correction calls go through the same session.
				var sessionLastCommandError = session.LastCommandError;
				var sessionLastAnalyzedError = session.LastAnalyzedError;

				//It is possible that some tickets were successfully issued, but in the finish phase an error occurred deleting name element
				// in this case the result is false, but processed tickets exists. We have not to repeat the request:
				// - it can be unsafe, because some tickets issued
				// - error may lands, because of issued tickets: worst case - PNR can be locked by Worker, while it still processing the issue request
				// ("You are not set to modify the scripted element U1T 17" for example).
				//So we have to return true in such cases
				if (issueTicketsResult || toTicket.Any(x => x.Processed && string.IsNullOrWhiteSpace(x.Error)))
				{
					answer.Issued = DateTime.UtcNow;
					var processed = toTicket.Where(x => x.Processed).ToArray();
					Logger.Debug("Tickets issued for toTicketActual={ToTicketActual}", string.Join("\r\n", processed.Select(tt => tt.ToHumanString(session.StoredPriceName))));
					// This branch can be entered with no processed descriptors when the session
					// reports success anyway.
					if (processed.Length == 0)
					{
						answer.ErrorInfo = "No processed ticketing requests:\r\n" + string.Join("\r\n", toTicket.Where(x => x.Error != null).Select(x => x.Error));
					}
					else
						answer.ErrorInfo = null;
					answer.ExtError = ExtIssueTicketError.NoError;

					// A zero policy delay is replaced by 3. A negative delay is passed to finalize
					// unchanged and records no waiting history.
					var delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Ticketing);
					if (delay == 0)
						delay = 3;
					if (delay > 0)
						HistoryItemIssueTicketWaiting.Record(context, session, delay);

					// The busy-marker tokens are reset so that a BusyMarkerDetected token seen
					// after finalizing can only come from this finalize.
					context.AddToken("^IgnoreBusyMarker", false);
					context.RemoveToken("BusyMarkerDetected");
					if (!await session.FinalizeIssueTicketsAsync(context, book, delay, ct).ConfigureAwait(false))
					{
						HistoryItemIssueTicketFinalizeError.Record(context, session, toTicket);
						answer.ErrorInfo = session.LastCommandError;
						return ActionStateEnum.Error;
					}

					// Busy is kept in result and returned only if all of this pass's descriptors
					// are processed. Otherwise the loop goes on.
					if (context.HasToken("BusyMarkerDetected", false))
					{
						context.RemoveToken("BusyMarkerDetected");
						context.RemoveToken("^IgnoreBusyMarker");
						result = ActionStateEnum.Busy;
					}

					// The check covers only this pass's descriptors, which is a subset when
					// splitting by pax type.
					if (toTicket.All(x => x.Processed))
						return result ?? ActionStateEnum.Completed;
				}

				// This is reached on failure or on partial success, and the error text captured
				// before finalizing is reported.
				answer.ErrorInfo = sessionLastCommandError;
				//here it is possible to process errors
				//but if we accidentally returned IssueTicket_NotStored with CommandSuccess which is not fatal, we need to re-check and repeat some operations
				if (sessionLastAnalyzedError != null && sessionLastAnalyzedError.NoFatalError)
				{
					answer.ExtError = GetExtError(context, session.GDSType, sessionLastCommandError);
					switch (answer.ExtError)
					{
						case ExtIssueTicketError.UnspecifiedError:
							// This case always returns Error. A positive
							// IsNeedToStopProcessingAndRepeat only clears ExtError.
							if (IsNeedToStopProcessingAndRepeat(session.GDSType, sessionLastCommandError))
							{
								Logger.Debug("Returns after positive IsNeedToStopProcessingAndRepeat");
								answer.ExtError = ExtIssueTicketError.NoError;
							}
							return ActionStateEnum.Error;
						case ExtIssueTicketError.PartiallyCompleted:
							// This is handled once per run. The restart flag ends the loop so that
							// pricing can be redone.
							if (!_partiallyCompleted)
							{
								_partiallyCompleted = true;
								_restartPricingCycle = true;
								answer.ErrorInfo = null;
								answer.ExtError = ExtIssueTicketError.NoError;
							}
							break;
						case ExtIssueTicketError.NeedToUpdatePricing:
							if (!DisablePricing)
							{
								// Forced pricing is tried at most twice. For example, the first
								// attempt takes the count from 0 to 1 on the same PCC. The second
								// moves to the next pricing PCC and takes the count to 2. A third
								// attempt is only logged, as is the case where the PCC list is
								// exhausted.
								if (_forcedPricingCount < 2 && !ticketingInfo.PricingPccIndexOverflow)
								{
									if (_forcedPricingCount > 0)
										ticketingInfo.UseNextPricingPcc();
									_forcedPricingCount++;
									Logger.Debug("Trying to re-run with forced _pricing. _forcedPricingCount={ForcedPricingCount}", _forcedPricingCount);
									_forcedPricing = true;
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
								foreach (var tt in toTicket)
								{
									// The office's NonEmptyCommission is used, and "0%" when that
									// is blank.
									tt.Commission =  string.IsNullOrWhiteSpace(ticketingOffice.NonEmptyCommission) ? "0%" : ticketingOffice.NonEmptyCommission;
								}
								// For GdsEnum.Amadeus, this ends the loop and restarts pricing
								// without forced pricing. Other GDS types repeat issuing at once
								// with the new commission.
								if (session.GDSType == GdsEnum.Amadeus)
								{
									_forcedPricing = false;
									_restartPricingCycle = true;
								}
								else
								{
									repeatIssuing = true;
								}
								_zeroCommissionForced = true;
								answer.ErrorInfo = null;
								answer.ExtError = ExtIssueTicketError.NoError;
							}
							break;
						case ExtIssueTicketError.OtherIssuingCarrierRequired:
							if (!DisablePricing)
							{
								// On a successful carrier change, the PQ tattoos are refreshed
								// before issuing is repeated.
								var isDone = await ChangeIssuingCarrierAsync(context, answer, book, workItem, toTicket, session, ticketingInfo, ct).ConfigureAwait(false);
								if (ActionStateEnum.Completed == isDone)
								{
									UpdatePqTattoos(context, book, workItem, toTicket);
									answer.ErrorInfo = null;
									answer.ExtError = ExtIssueTicketError.NoError;
									repeatIssuing = true;
								}
							}
							break;
						case ExtIssueTicketError.SecureFlightInfoRequired:
							// Secure-flight data is filled at most once per call, and DryRun is
							// passed on. On failure, the fill action's error replaces the cleared
							// one.
							if (!secureFlightInfoRequiredProcessed)
							{
								answer.ErrorInfo = null;
								answer.ExtError = ExtIssueTicketError.NoError;
								var secFlightFunc =
									new GdsFillSecureFlightAction(GdsPersonInfoCompletenessEnum.SecureFlight, AllowFakeSecureFlightData, GdsActionEndEnum.ER){DryRun = this.DryRun};
								var fillSecureFlightResult = await secFlightFunc.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
								if (fillSecureFlightResult.State == ActionStateEnum.Completed)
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
							// A wrong form of payment is attached to the answer and is not
							// retried.
							answer.AddWrongFopError(toTicket, sessionLastCommandError);
							break;
						case ExtIssueTicketError.IssueByPaxType:
							// The split is set up once, and only when more than one distinct pax
							// type is present. With a single type, the array goes back to null and
							// no split happens.
							if (issueByPaxTypeIndex == -1)
							{
								issueByPaxType = toTicket.Select(x => x.PaxType).Distinct().ToArray();
								if (issueByPaxType.Length > 1)
								{
									issueByPaxTypeIndex = 0;
									Logger.Debug("Initiate issuing by PAX types");
								}
								else issueByPaxType = null;
							}
							break;
						case ExtIssueTicketError.RestartProcessing:
							// This ends the loop without another issue attempt.
							_fullRerun = true;
							break;
						case ExtIssueTicketError.TryCreditCardAuthCode:
							// The auth code is tried once per run and needs card payments
							// registered earlier. It uses the first registration that has a ticket
							// carrying an auth code, and that code's first non-empty value. The
							// form of payment is set, then committed and reread with the
							// all-pausable delay. Issuing repeats only if the commit succeeds.
							if (_toRegisterCreditCardPayments.Count > 0 && !_authCodeUsed)
							{
								_authCodeUsed = true;
								var authData = _toRegisterCreditCardPayments.FirstOrDefault(x => x.Tickets.Any(t => !string.IsNullOrWhiteSpace(t.CreditCardAuthCode)));
								if (authData != null)
								{
									if (await session.SetFOPAsync(context, toTicket, authData.Card, session.GDSType == GdsEnum.Amadeus, ct, authData.Tickets.Select(x => x.CreditCardAuthCode).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x))).ConfigureAwait(false))
									{
										var repeaingDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AllPausable);
										var commitResult = await session.CommitAndRereadAsync(context, book, repeaingDelay, ct).ConfigureAwait(false);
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
							// Commission re-entry runs once per call and only for GdsEnum.Amadeus.
							// A failure restores the ReenterCommission error with the action's
							// error text.
							if (!commissionReapplied && session.GDSType == GdsEnum.Amadeus)
							{
								answer.ErrorInfo = null;
								answer.ExtError = ExtIssueTicketError.NoError;
								var reenterCommission =
									new GdsReenterCommissionsAction(GdsActionEndEnum.ER){DryRun = this.DryRun};
								var reenterCommissionResult = await reenterCommission.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
								if (reenterCommissionResult.State == ActionStateEnum.Completed)
								{
									repeatIssuing = true;
									commissionReapplied = true;
								}
								else
								{
									answer.ErrorInfo = reenterCommissionResult.ErrorInfo;
									answer.ExtError = ExtIssueTicketError.ReenterCommission;
								}
							}
							break;
					}
				}

				//Travelport is very unstable about AirPriceInfo.Key
				if (repeatIssuing && book.GdsType == GdsEnum.Travelport)
				{
					Logger.Debug("workaround for Travelport: UniversalRecordModify can change AirPriceInfo key");
					// Workaround: forced to take actually used key from reread AirPricInfo{key}/PricingQualifiers{key+tattoo}("MRP4/1;PQ*****/1/RPQ") tattoo.
					// Unfortunately, we can be tied here by PR 101740 in Mantis
					UpdatePqTattoos(context, book, workItem, toTicket);
					Logger.Debug("issueCycleCount={IssueCycleCount}\r\ntoTickets={ToTickets}", issueCycleCount, string.Join("\r\n", toTicket.Select(tt => tt.ToHumanString(session.StoredPriceName))));
				}

			} while ((repeatIssuing || issueByPaxType != null && issueByPaxType.Length > issueByPaxTypeIndex) && !_restartPricingCycle && !_fullRerun);
			// Any exit from the loop ends here. The Busy value that a partial pass may have stored
			// in result is not used.
			return ActionStateEnum.Error;
		}
	}
}
