/*
 * Builds the list of ticketing units for a booking and classifies GDS error text from ticketing
 * commands. For each segment grouping, the list builder takes the stored price quotes covering it
 * and decides whether each needs repricing and which PCC and office will issue it. It then
 * resolves a commission through ordered fallbacks, may switch to an alternative issuing carrier,
 * and filters by processing carriers and by passengers who already hold tickets. The resulting
 * descriptors are sorted by passenger type. Two separate helpers read the last command error by
 * case-insensitive substring matching against per-GDS response lists: one decides whether to stop
 * and repeat, the other maps the text to an extended error category and records a history item for
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Immutable;

using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions.History;

using ILogger = Serilog.ILogger;

namespace EVDEFEN.Travel.Processor.Actions
{
	using BrivoLio.Settings;

	public partial class IssueTicketAction : GdsActionBase
	{
		/// <summary>
		/// Returns one descriptor per usable price quote, or one per passenger on the infant
		/// wrong-SSR path. A quote is skipped when its carrier is filtered out or when all listed
		/// passengers already hold tickets. A quote without a validating carrier throws, which
		/// aborts the whole list rather than just that quote.
		/// </summary>
		public static async Task<List<ToTicketDescriptor>> PrepareToTicketListAsync(
			WorkItem workItem,
			GdsBooking book,
			DataContext context,
			CommissionCalculationEnum? forcedCommissionCalculation,
			string forcedCommission,
			bool useExistsPq,
			string defaultPcc,
			string operationalPcc,
			bool infantTriedAgain,
			Dictionary<string, GdsFlightSegment[]> infantWithWrongSsr,
			string[] processingCarriers,
			CancellationToken ct,
			bool ignorePqDateValidity = false)
		{
			var Logger = Serilog.Log.ForContext<IssueTicketAction>();
			var allPqs = book.GetLastPQs(context);
			var segGroups = book.GetSegmentations(context);
			var realFlightSegments = book.GetRealFlightSegments(context);

			var toTicketList = new List<ToTicketDescriptor>();
			foreach (var segGroup in segGroups)
			{
				// A quote belongs to a group only when its tattoo string, built from the real
				// flight segments, equals the group string exactly, with ordinal and
				// case-sensitive comparison.
				var pqs = allPqs.Where(pq => string.Equals(pq.SegmentTattoosString(realFlightSegments), segGroup)).ToArray();
				foreach (var pq in pqs)
				{
					if (string.IsNullOrWhiteSpace(pq.CarrierCode))
						throw new ArgumentException($"{GdsSession.PqName(book.GdsType)} {pq.Tattoo} does not contain validating carrier. Unable to check additional conditions for ticket issuance.");

					var pqCurrency = pq.Total?.Currency;
					// Example: an Inactive quote priced today needs no pricing when
					// ignorePqDateValidity is true, but does need it when the flag is false,
					// because then only an Active quote from today is reused.
					var needPricing = ignorePqDateValidity ?
						(pq.Status != GdsPQStatusEnum.Active && pq.Status != GdsPQStatusEnum.Inactive) :
						(!pq.IsToday(context, book.GdsType) || pq.Status != GdsPQStatusEnum.Active);

					// The quote's own PCC and currency go in, and the returned office is used
					// again below for commission settings.
					var info = await DetermineTicketingPccAndPricingAsync(
						context, needPricing, useExistsPq,
						defaultPcc, operationalPcc, pq.PCC, pqCurrency, book.GdsType, false, processingCarriers, ct).ConfigureAwait(false);
					var ticketPcc = info.TicketingPcc;
					var office = info.TicketingOffice;

					var commission = forcedCommission;
					if (string.IsNullOrEmpty(commission))
					{
						// A forced calculation wins unless it is null or Default. After that the
						// office setting applies, then the enum's zero value. Example: forced
						// Default with office Step_Module gives Step_Module.
						var order = (forcedCommissionCalculation == null || forcedCommissionCalculation == CommissionCalculationEnum.Default ? null : forcedCommissionCalculation) ??
							office?.CommissionCalculation ??
							default(CommissionCalculationEnum);
						// Default and Step_StoredFare_Module try the same two sources in the same
						// order. Step tries none, and any other value throws.
						var commissionFns = order switch
						{
							CommissionCalculationEnum.Default => new Func<Task<string>>[] { () => TryGetCommissionFromStoredFare(pq, context, ct), () => TryGetCommissionFromModule(context, workItem, book, pq, ticketPcc, ct) },
							CommissionCalculationEnum.Step_StoredFare_Module => new Func<Task<string>>[] { () => TryGetCommissionFromStoredFare(pq, context, ct), () => TryGetCommissionFromModule(context, workItem, book, pq, ticketPcc, ct) },
							CommissionCalculationEnum.Step_StoredFare => new Func<Task<string>>[] { () => TryGetCommissionFromStoredFare(pq, context, ct) },
							CommissionCalculationEnum.Step_Module => new Func<Task<string>>[] { () => TryGetCommissionFromModule(context, workItem, book, pq, ticketPcc, ct) },
							CommissionCalculationEnum.Step => Array.Empty<Func<Task<string>>>(),
							_ => throw new ArgumentOutOfRangeException()
						};
						// Sources run one after another and the first non-blank result wins, so
						// later sources are never called.
						foreach (var commissionFn in commissionFns)
						{
							var cmm = await commissionFn().ConfigureAwait(false);
							if (!string.IsNullOrWhiteSpace(cmm))
							{
								commission = cmm;
								break;
							}
						}
					}
					// This also catches a forced commission made only of whitespace. That value
					// skips the sources above, because only IsNullOrEmpty is checked there, and
					// then falls back to the office value here.
					if (string.IsNullOrWhiteSpace(commission))
					{
						commission = office?.NonEmptyCommission;
						if (commission != null)
							Logger.Debug("Non-empty commission: {Commission}", commission);
					}
					// The STOP check runs after the office fallback, so an office
					// NonEmptyCommission of STOP also ends up as no commission.
					if (commission == "STOP")
						commission = null;

					var pqCarrier = pq.GetCarrier(context);
					var altIssuingCarrierIndex = -1;
					// Without InflictedCarrier, carrierCode stays null and the filter below falls
					// back to the quote's validating carrier.
					var carrierCode = pq.InflictedCarrier ? pqCarrier?.Code : null;
					var carrierDetails = pqCarrier != null ? await pqCarrier.GetDetailsAsync(context, ct).ConfigureAwait(false) : null;
					// Walks AltIssuingCarrierCodes in order and clears the commission on each
					// step. It stops at the first code that the processing-carrier list accepts,
					// or at the first code when that list is empty. Example: alternatives [A, B]
					// with processing list [B] reject A at index 0 and accept B at index 1. If
					// none is accepted, the index ends at Count-1 with the last code kept.
					while (carrierDetails != null &&
						carrierDetails.OverrideIssuingCarrier &&
						altIssuingCarrierIndex < carrierDetails.AltIssuingCarrierCodes.Count - 1)
					{
						commission = null;
						altIssuingCarrierIndex++;
						Logger.Debug("disable commission for alternative issuing carrier {Index}", altIssuingCarrierIndex);
						var altCarrier = await Carrier.GetCarrierAsync(carrierDetails.AltIssuingCarrierCodes[altIssuingCarrierIndex], context, ct).ConfigureAwait(false);
						carrierCode = altCarrier?.Code;
						if (processingCarriers?.Length > 0 && !processingCarriers.Contains(carrierCode))
						{

						}
						else
						{
							Logger.Debug("Override issuing carrier {CarrierCode1} with {CarrierCode2}", pqCarrier.Code, carrierCode);
							break;
						}
					}
					// When a processing-carrier list is given, the effective carrier must be in
					// it. That carrier is the alternative, the inflicted carrier or, failing both,
					// the quote's validating carrier.
					if (processingCarriers?.Length > 0 && !processingCarriers.Contains(carrierCode ?? pq.CarrierCode))
					{
						continue;
					}

					// Collects every booking passenger not marked IgnoredInPq.
					var paxTattoos = book.GetPassengers(context)
						.Where(pax => !pax.IgnoredInPq)
						.Select(pax => pax.PaxIndex).ToArray();

					var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
					// A passenger counts as ticketed when any ticket's PaxIndex matches under
					// PaxTattoosComparer. Tickets with no PaxIndex are passed over.
					var nonTicketedPaxTattoos = paxTattoos.Where(
						(string ptt) =>
						{
							var containedInTickets = false;
							if (tickets == null)
								return false;
							foreach (var ticket in tickets)
							{
								if (containedInTickets)
									break;

								#region ticket.Segments can be null
								if (ticket.PaxIndex == null)
								{
									continue;
								}
								#endregion

								foreach (var passengerSegment in new[] { ticket.PaxIndex })
								{
									if (PaxTattoosComparer.Default.Equals(passengerSegment, ptt))
									{
										containedInTickets = true;
										break;
									}
								}
							}
							return !containedInTickets;
						}).ToArray();
					if (nonTicketedPaxTattoos.Length == 0)
					{
						continue;
					}

					// paxTattoos cannot be empty here because nonTicketedPaxTattoos is a non-empty
					// subset of it. The descriptor takes the type of the first matching passenger
					// in booking order.
					var paxType = book.GetPassengers(context)
						.First(pax => paxTattoos.Contains(pax.PaxIndex)).PaxType;

					// Segment tattoos follow the order of the real flight segments, not the group
					// string. Example: group "3,1" over real segments 1,2,3 gives [1,3].
					var sortedSegmentTatoos = new List<string>();
					var segGroupArray = segGroup.Split(',');
					foreach (var fseg in realFlightSegments)
					{
						if (segGroupArray.Any(tt => SegmentTattoosComparer.Default.Equals(tt, fseg.Tattoo)))
							sortedSegmentTatoos.Add(fseg.Tattoo);
					}

					// Infant path, taken when any listed passenger has a wrong-status SSR entry.
					// It builds one descriptor per listed passenger, including ones that already
					// hold tickets, and always passes false for the all-passengers flag.
					if (PaxTypesComparer.Default.Equals("INF", paxType) && infantWithWrongSsr != null &&
						paxTattoos.Any(ptt => infantWithWrongSsr.ContainsKey(ptt)))
					{
						foreach (var paxTattoo in paxTattoos)
						{
							var item = new ToTicketDescriptor(pq.Tattoo, new string[] { paxTattoo }, paxType, sortedSegmentTatoos.ToArray(), false,
								pqCarrier, carrierCode, altIssuingCarrierIndex, commission, pq.Total?.IsZero == true,
								pq.Card != null || !string.Equals(pq.PlainFop, "CASH", StringComparison.OrdinalIgnoreCase));

							// A dictionary FirstOrDefault with no matching key yields a default
							// pair whose Value is null, which the next check handles.
							var pair = infantWithWrongSsr.FirstOrDefault((KeyValuePair<string, GdsFlightSegment[]> p) => PaxTattoosComparer.Default.Equals(p.Key, paxTattoo));
							// The descriptor is disabled only when the infant's flagged segments
							// share a tattoo with this quote's segments. Intersect here uses plain
							// string equality.
							if (pair.Value != null && pair.Value.Length > 0 && pair.Value.Select(x => x.Tattoo).Intersect(sortedSegmentTatoos).Any())
							{
								item.Error = "Infant SSR with wrong status";
								item.Disabled = true;
							}
							toTicketList.Add(item);
						}
					}
					else
					{
						// The all-passengers flag is true only when no listed passenger holds a
						// ticket yet. The last flag is true when a card is present or the form of
						// payment is anything other than CASH, ignoring case.
						toTicketList.Add(new ToTicketDescriptor(pq.Tattoo, nonTicketedPaxTattoos, paxType,
							sortedSegmentTatoos.ToArray(), nonTicketedPaxTattoos.Length == paxTattoos.Length,
							pqCarrier, carrierCode, altIssuingCarrierIndex, commission, pq.Total?.IsZero == true,
							pq.Card != null || !string.Equals(pq.PlainFop, "CASH", StringComparison.OrdinalIgnoreCase)));
					}
				}
			}

			// Post-pass on infant descriptors: all of them lose the all-passengers flag on an
			// infant retry. On Amadeus without a retry, only zero-amount ones lose it.
			if (infantTriedAgain || book.GdsType == GdsEnum.Amadeus)
			{
				foreach (var descriptor in toTicketList)
				{
					if (!PaxTypesComparer.Default.Equals("INF", descriptor.PaxType))
						continue;

					if (infantTriedAgain || descriptor.ZeroAmount)
					{
						descriptor.PqWithAllPax = false;
					}
				}
			}

			// List.Sort is not stable, so descriptors with equal passenger types may change
			// relative order.
			toTicketList.Sort(PaxTypeComparison);
			return toTicketList;
		}

		static int PaxTypeComparison(ToTicketDescriptor x, ToTicketDescriptor y)
		=> PaxTypesComparer.Default.Compare(x.PaxType, y.PaxType);

		/// <summary>
		/// Blank error text, or a GDS with no case here, means no stop. Worldspan and Apollo also
		/// check their custom lists, and Worldspan, Galileo and Apollo also check the shared
		/// Travelport list.
		/// </summary>
		static bool IsNeedToStopProcessingAndRepeat(GdsEnum gdsType, string lastCommandError)
		{
			if (string.IsNullOrEmpty(lastCommandError))
				return false;

			switch (gdsType)
			{
				case GdsEnum.Amadeus:
					return AmadeusSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
				case GdsEnum.Sabre:
					return SabreSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
				case GdsEnum.Worldspan:
					return
						WorldspanSettings.BreakProcessingCustomResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
						WorldspanSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
						TravelportSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
				case GdsEnum.Galileo:
					return
						GalileoSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
						TravelportSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
				case GdsEnum.Apollo:
					return
						ApolloSettings.BreakProcessingCustomResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
						ApolloSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
						TravelportSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
				default:
					return false;
			}
		}

		/// <summary>
		/// Blank text yields NoError and records nothing. A GDS with no case hits Debugger.Break
		/// and stays NoError. Only a non-NoError category is written to history.
		/// </summary>
		public static async Task<ExtIssueTicketError> GetExtErrorAsync(DataContext context, GdsEnum gdsType, string lastCommandError, CancellationToken ct)
		{
			var result = ExtIssueTicketError.NoError;
			if (!string.IsNullOrWhiteSpace(lastCommandError))
			{
				switch (gdsType)
				{
					case GdsEnum.Amadeus:
						result = GetAmadeusExtError(lastCommandError);
						break;
					case GdsEnum.Sabre:
						result = GetSabreExtError(lastCommandError);
						break;
					case GdsEnum.Galileo:
						result = GetGalileoExtError(lastCommandError);
						break;
					case GdsEnum.Telvonia:
						result = GetTelvoniaExtError(lastCommandError);
						break;
					case GdsEnum.NDC1F:
						result = GetNDC1FExtError(lastCommandError);
						break;
					default:
						Debugger.Break();
						break;
				}
			}
			if (result != ExtIssueTicketError.NoError)
			{
				await HistoryItemIssueTicketErrorClassification.RecordAsync(
					context, lastCommandError, result, ct).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Checks run in a fixed order and the first match wins, so text matching several lists
		/// gets the earlier category; for example, text matching both WrongFOP and ItineraryProblem
		/// gives WrongFOP. Non-blank text that matches nothing becomes UnspecifiedError.
		/// </summary>
		static ExtIssueTicketError GetAmadeusExtError(string lastCommandError)
		{
			if (string.IsNullOrWhiteSpace(lastCommandError))
				return ExtIssueTicketError.NoError;
			if (AmadeusSettings.ResponsesUpdatePricing.Any(s => lastCommandError.Contains(s, StringComparison.OrdinalIgnoreCase)))
				return ExtIssueTicketError.NeedToUpdatePricing;
			if (AmadeusSettings.AmadeusResponsesWrongFOP.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.WrongFOP;
			if (AmadeusSettings.AmadeusResponsesInsufficientFundsOnCard.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.InsufficientFundsOnCard;
			if (AmadeusSettings.AmadeusResponsesNeedSecureFlightInfo.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.SecureFlightInfoRequired;
			if (AmadeusSettings.AmadeusResponsesNeedChangeIssuingCarrier.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.OtherIssuingCarrierRequired;
			if (AmadeusSettings.AmadeusResponsesNeedZeroCommission.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.ZeroCommissionRequired;
			if (AmadeusSettings.AmadeusResponsesReenterCommissions.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.ReenterCommission;
			if (AmadeusSettings.AmadeusResponsesTryToRemoveCommission.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.TryToRemoveCommission;
			if (AmadeusSettings.AmadeusResponsesItineraryProblem.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.ItineraryProblem;
			return ExtIssueTicketError.UnspecifiedError;
		}

		/// <summary>
		/// Same first-match scheme as Amadeus, but zero commission is checked before change of
		/// issuing carrier. Sabre adds the IssueByPaxType and RestartProcessing categories.
		/// </summary>
		static ExtIssueTicketError GetSabreExtError(string lastCommandError)
		{
			if (string.IsNullOrWhiteSpace(lastCommandError))
				return ExtIssueTicketError.NoError;
			if (SabreSettings.SabreResponsesUpdatePricing.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.NeedToUpdatePricing;
			if (SabreSettings.SabreResponsesWrongFOP.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.WrongFOP;
			if (SabreSettings.SabreResponsesInsufficientFundsOnCard.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.InsufficientFundsOnCard;
			if (SabreSettings.SabreResponsesNeedSecureFlightInfo.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.SecureFlightInfoRequired;
			if (SabreSettings.SabreResponsesNeedZeroCommission.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.ZeroCommissionRequired;
			if (SabreSettings.SabreResponsesNeedChangeIssuingCarrier.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.OtherIssuingCarrierRequired;
			if (SabreSettings.SabreResponsesIssueByPaxType.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.IssueByPaxType;
			if (SabreSettings.ResponsesRestartTicketing.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.RestartProcessing;
			if (SabreSettings.ResponsesItineraryProblem.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
				return ExtIssueTicketError.ItineraryProblem;
			return ExtIssueTicketError.UnspecifiedError;
		}
	}
}
