/*
 * Prices a GDS booking in a Travelport uAPI session, either through a cryptic terminal session or
 * through an air price request whose answer is narrowed down. In the cryptic path, a clean result
 * gets a last ticketing date read from its fare notes, and any mask created is remembered by its
 * pricing hash. In the uAPI path, the raw answer is parsed into result sets, filtered first by
 * baggage and then by booking classes, and the cheapest remaining set is returned. Along the way
 * the method sets session fields for the last pricing, its time, fare types, account codes and the
 * raw answer, which later calls on this session can read.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.AntlrParser.Grammar.TBSFlightSegments;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Async;
using BelbeRix.Number;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.GdsBookingPaxDescriptors;
using EVDEFEN.Travel.DataFabric.Gds.GdsBookingSegmentDescriptors;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Helper;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
{
	#region Protected methods
	/// <summary>
	/// Failures come back as a GdsEvaluationResult with a message and error code rather than as
	/// exceptions.
	/// </summary>
	protected virtual async Task<GdsEvaluationResult?> EvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
	{
		if (UseCrypticPricing)
		{
			await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
			// Preparing the cryptic session can leave CrypticSession null; the failure is then
			// written to history with the current PCC and the last command error.
			if (CrypticSession == null)
			{
				HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError);
				return new GdsEvaluationResult("No cryptic session", GdsErrorEnum.GDS_UnknownReason);
			}

			var result = await CrypticSession.CrypticEvaluateAsync(context, book, pricing, checkBaggage, buyDate, createMask, ct).ConfigureAwait(false);
			if (result.MaskCreated)
			{
				CreatedMasks.Add(pricing.PricingHash);
			}
			// Only a result with no error code and a blank message gets the ticketing date, and
			// when one is found every evaluation in Values receives the same date and the link
			// returned through ref.
			if (result.ExtError == GdsErrorEnum.NoError && String.IsNullOrWhiteSpace(result.Message))
			{
				string? link = null;
				var lastTicketingDate = GetLastTicketingDateFromPricingNotes(context, book, result.FareNotes, null, ref link);
				if (lastTicketingDate != null)
				{
					foreach (var gdsEvaluation in result.Values!)
					{
						gdsEvaluation.LastTicketingDate = lastTicketingDate;
						gdsEvaluation.LastTicketingNote = link;
					}
				}
			}
			return result;
		}

		// The uAPI path cannot price for a given purchase date, so any buyDate ends the call here.
		if (buyDate != null)
		{
			return new GdsEvaluationResult("uAPI does not support pricing for the date.", GdsErrorEnum.GDS_UnknownReason);
		}
		// Passenger indexes from all pricing passengers are flattened into one array. The carrier
		// is the enforced one, or otherwise "AY" only when it is among the issuing carriers, else
		// null.
		var airPriceFunction = new AirPriceFunction(this, pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray(),
			pricing.EnforcedCarrier ?? book.GetIssuingCarrierCodes(context)!.FirstOrDefault(c => c == "AY"));

		_pricingFareTypes = pricing.FareType;
		_accountCodes = pricing.AccountCodes != null ? String.Join(",", pricing.AccountCodes) : null;

		// _lastPricing is cleared first so that it is set again only when an answer arrives.
		_lastPricing = null;
		_lastPricingTime = DateTime.UtcNow;
		_pricingAnswer = await airPriceFunction.PriceAsync(context, Record, pricing, ct).ConfigureAwait(false);
		// These two outcomes of the price function are checked before the answer is examined.
		if (airPriceFunction.IsInfiniteCosts)
		{
			return new GdsEvaluationResult(GetPlusInfinityPQs(context!, book, pricing, airPriceFunction.InfiniteCostsError!), false);
		}
		else if (airPriceFunction.UsePreviousPrice)
		{
			return new GdsEvaluationResult(pricing?.GetLastPricingResults(context!), false);
		}

		if (_pricingAnswer != null)
		{
			_lastPricing = pricing;
			var parsedRecord = ProcessAirPriceAnswer(context, book, _pricingAnswer, pricing, DateTime.UtcNow);

			// The unfiltered sets are kept so that a baggage failure can still report the cheapest
			// unfiltered prices.
			var rPricingResultSets = parsedRecord;

			// An empty parse and a single set with an infinite grand total both give the same
			// error code, with different text.
			if (parsedRecord == null || parsedRecord.Length == 0)
			{
				var errorMessage = $"PCC: {pricing.PCC} ({GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC)?.GetCountryCode(context)})\nCannot evaluate reservation.\n\n{LastAnalyzedError?.ErrorMsg}";
				return new GdsEvaluationResult(errorMessage, GdsErrorEnum.GDS_UnableToProcessModifyingWithNoSelling);
			}
			else if (parsedRecord.Length == 1 && parsedRecord[0].GrandTotal.IsInfinity)
			{
				var errorMessage = $"PCC: {pricing.PCC} ({GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC)?.GetCountryCode(context)})\nCannot evaluate reservation.\nNo fares.\n{LastAnalyzedError?.ErrorMsg}";
				return new GdsEvaluationResult(errorMessage, GdsErrorEnum.GDS_UnableToProcessModifyingWithNoSelling);
			}

			// The baggage filter runs before the booking class filter. Its failure uses its own
			// error code and carries the cheapest unfiltered prices.
			parsedRecord = FilterSolutionsByBaggage(context, pricing, book, checkBaggage, parsedRecord);
			if (parsedRecord == null || parsedRecord.Length == 0)
			{
				var errorMessage = $"PCC: {pricing.PCC} ({GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC)?.GetCountryCode(context)})\nCannot evaluate reservation with existing baggage conditions.";
				return new GdsEvaluationResult(errorMessage, GdsErrorEnum.GDS_RunPriceWithExistingBaggageConditions, FindCheapestPricingResultSet(context, rPricingResultSets)?.Prices);
			}

			parsedRecord = FilterSolutionsByBookingClasses(context, pricing, book, parsedRecord);
			if (parsedRecord == null || parsedRecord.Length == 0)
			{
				var errorMessage = $"PCC: {pricing.PCC} ({GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC)?.GetCountryCode(context)})\nCannot evaluate reservation with existing booking classes.";
				return new GdsEvaluationResult(errorMessage, GdsErrorEnum.GDS_UnableToProcessModifyingWithNoSelling);
			}
			var resultSet = FindCheapestPricingResultSet(context, parsedRecord);

			if (resultSet?.Prices != null && resultSet.Prices.Length > 0)
			{
				// The booking TTL is adjusted only while the booking has no actual ticket.
				if (book.GetTickets(context)!.Count(t => t.IsActual) == 0 && buyDate == null)
				{
					AdjustBookingTTL(context, book, resultSet.Prices);
				}

				// With no enforced carrier, each stored PQ that matches a price's segments and
				// passengers and has no inflicted carrier takes the priced carrier code.
				if (string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
				{
					var gdsPQs = book.GetLastPQs(context);
					foreach (var price in resultSet.Prices)
					{
						var pq = gdsPQs.FirstOrDefault(pq => pq.SameSegments(price) && pq.SamePaxes(price));
						if (pq != null && !pq.InflictedCarrier && pq.CarrierCode != price.CarrierCode)
						{
							_logger.Debug("Correct TR carrier code from {FromCode} to {ToCode}", pq.CarrierCode, price.CarrierCode);
							pq.CarrierCode = price.CarrierCode;
						}
					}
				}
			}

			return new GdsEvaluationResult(resultSet?.Prices, false);
		}
		// Reached only when the price request gave no answer.
		return new GdsEvaluationResult(LastCommandError ?? "No pricign result.", GdsErrorEnum.GDS_UnknownReason);
	}
	#endregion
}
