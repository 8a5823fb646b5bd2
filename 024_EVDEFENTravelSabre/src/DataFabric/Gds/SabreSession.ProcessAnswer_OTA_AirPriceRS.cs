/*
 * Converts a Sabre OTA_AirPriceRS pricing answer into GdsEvaluation objects, one for each priced
 * passenger type within each solution sequence number. It walks the header information entries by
 * sequence number 1, 2, 3 and so on until no entry matches. For each sequence it selects the
 * matching AirItineraryPricingInfo items and builds one FlightSegmentValuedDescriptor per fare
 * calculation breakdown, pairing each breakdown with a cloned booking segment and its baggage
 * provisions. It then parses fares, taxes, penalties and fare components into the evaluation.
 * Results are appended to the session's _lastEvaluations list as well as returned, so every call
 * adds to that shared state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession
	{
		/// <summary>
		/// Returns null only when answer is null, and an empty array when ApplicationResults has no
		/// Success element. When paxTypes is given, it decides which passenger indexes each
		/// evaluation covers; otherwise booking passengers are matched by their original pax type.
		/// pricingIndex and the corporate and tour code arguments are passed unchanged into every
		/// evaluation.
		/// </summary>
		public GdsEvaluation[] ProcessAnswer_OTA_AirPriceRS(DataContext context, GdsBooking book, OTA_AirPriceRS answer, bool addCardFee,
			FareTypeEnum pricingFareType, bool inflictedCarrier, GdsPricingPaxType[] paxTypes, MoneyValue markup, string markupTicketDesignator,
			long pricingIndex = 0, ProhibitFarePenaltyDescriptor prohibitFarePenalty = null, string[] corporateCodes = null,
			bool forceCorporateCodesUse = false, string tourCode = null, string tourCodeType = null, string forcedTourCode = null
			)
		{
			if (answer == null)
				return null;

			// Used only for the verbose timing logs written after each sequence and at the end.
			Stopwatch stopwatch = Stopwatch.StartNew();
			var passengers = book.GetPassengers(context, false);
			GdsFlightSegment[] segments = book.GetRealFlightSegments(context, false);
			// The segment lookups below run against clones rather than the booking's own segment
			// instances.
			GdsFlightSegment[] cloneSegments = new Travel.DataFabric.GdsFlightSegment[segments.Length];

			for (int i = 0; i < cloneSegments.Length; i++)
			{
				cloneSegments[i] = segments[i].Clone();
			}

			string command = OTA_AirPriceFunction.GetCommand(answer.ApplicationResults);

			// NCB must follow WP at the start of the command or one of the listed separators, and
			// must be followed by a separator or the end of the string. "WPNCB" matches, while
			// "WPNCBX" does not. On a match both markup values are cleared, so none of the
			// evaluations carry markup.
			if (command != null && Regex.IsMatch(command, @"(\u0087|\$|^WP|¥|‡)NCB($|\u0087|¥|‡|\$)"))
			{
				markup = null;
				markupTicketDesignator = null;
			}

			List<GdsEvaluation> result = new List<GdsEvaluation>();

			// Without a Success element the loop is skipped, and an empty result is logged, added
			// and returned.
			if (((ApplicationResults)answer.ApplicationResults).Success != null)
			{
				int solutionSequenceNmbr = 1;
				// The first lookup falls back to the first header entry when none carries "1", so
				// an answer without sequence numbers still gets one pass. Later lookups have no
				// such fallback, so headers numbered 1, 2 and 4 produce passes for 1 and 2 only.
				var info =
					answer.PriceQuote?.MiscInformation?.HeaderInformation?.FirstOrDefault(
						hi => string.Equals(hi.SolutionSequenceNmbr, solutionSequenceNmbr.ToString(),
							StringComparison.OrdinalIgnoreCase)) ?? answer.PriceQuote?.MiscInformation?.HeaderInformation?.FirstOrDefault();

				while (info != null)
				{
					string validatingCarrier = null;

					if (!string.IsNullOrWhiteSpace(info?.ValidatingCarrier?.Code))
					{
						validatingCarrier = info.ValidatingCarrier.Code;
					}

					bool isCardPayRestricted = false;

					// The flag is set when any header text line contains any configured phrase,
					// compared ordinally and case-sensitively. It applies to every evaluation
					// built for this sequence.
					if (info?.Text != null && SabreSettings.DisableCardPayPhrases?.Length > 0)
					{
						isCardPayRestricted = info.Text.Any(x => x != null && SabreSettings.DisableCardPayPhrases.Any(y => x.IndexOf(y, StringComparison.Ordinal) >= 0));
					}

					// Pricing infos with no SolutionSequenceNmbr are counted under sequence 1
					// only.
					foreach (OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo pi in
						answer.PriceQuote.PricedItinerary.AirItineraryPricingInfo
							.Where(aipi => string.Equals(aipi.SolutionSequenceNmbr, solutionSequenceNmbr.ToString(), StringComparison.OrdinalIgnoreCase) ||
										   aipi.SolutionSequenceNmbr == null && solutionSequenceNmbr == 1)
							.ToArray())
					{
						string paxCode = pi.PassengerTypeQuantity.Code;

						MoneyValue bagFee = MoneyValue.Empty;
						// Sums only the ticketing fees with function code FCA and service type OB,
						// and only when addCardFee is set. The total fare currency is used for the
						// sum. With no matching fee the value stays MoneyValue.Empty.
						if (addCardFee && pi.TicketingFees != null)
						{
							OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoTicketingFees[] fees =
								pi.TicketingFees.Where(
									tf =>
										tf.FeeInformation.FunctionCode == "FCA" &&
										tf.FeeInformation.ServiceType == "OB")
									.ToArray();
							if (fees.Length > 0)
								bagFee = fees.Sum(
									tf =>
										new MoneyValue(tf.FeeInformation.Amount,
											pi.ItinTotalFare.TotalFare.CurrencyCode));
						}

						List<string> commands = new List<string>();
						List<FlightSegmentValuedDescriptor> fsDescriptors = new List<FlightSegmentValuedDescriptor>();
						DateTime? ltdMax = null;
						string ltdMaxText = null;

						foreach (OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoFareCalculationBreakdown fareCalculationBreakdown in
							pi.FareCalculationBreakdown)
						{
							string departureCode = fareCalculationBreakdown.Departure.AirportCode;
							string arrivalCode = fareCalculationBreakdown.Departure.ArrivalAirportCode;

							if (fareCalculationBreakdown.FareBasis?.SurfaceSegment != null)
							{
								continue; // YM feature
							}

							// Prefers a provision tied to both this fare component and this
							// passenger type's rule RPH, then falls back to any provision for the
							// component.
							OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions baggageProvisions =
								pi.BaggageProvisions?.FirstOrDefault(b =>
										b.ApplicableFareComponentRefIDs == fareCalculationBreakdown.FareComponentRefID &&
										b.TravelerRefNumberRPHList?.Contains(pi.ItinTotalFare.PassengerTypeRuleRPH) == true) ??
								pi.BaggageProvisions?.FirstOrDefault(b => b.ApplicableFareComponentRefIDs == fareCalculationBreakdown.FareComponentRefID);

							// These RPHs tie the provision's dates and flight numbers to this
							// breakdown's departure airport. The result is null when no provision
							// was found.
							string[] originRphs = baggageProvisions
								?.Associations?.OriginLocation?.Where(
									l =>
										l.LocationCode == departureCode)
								.Select(l => l.RPH)
								.ToArray();

							DateTime departureDate = DateTime.MinValue;
							GdsFlightSegment geSegment = null;
							string baggageProvisionRph = null;
							string flightNumber = null;

							// Without RPHs, segments are matched by airport pair alone, and the
							// first clone wins. On a route flown twice, this picks the
							// earlier-listed segment.
							if (originRphs == null || originRphs.Length == 0)
							{
								geSegment =
									cloneSegments.FirstOrDefault(
										s =>
											s.ArrivalCode.Equals(arrivalCode,
												StringComparison.OrdinalIgnoreCase) &&
											s.DepartureCode.Equals(departureCode,
												StringComparison.OrdinalIgnoreCase));
								if (geSegment != null)
								{
									departureDate = geSegment.DepartureDateTime.Date;
									flightNumber = geSegment.FlightNumber;
								}
							}
							else
							{
								// Each RPH's date is resolved against the booking date and narrows
								// the segment match. The loop stops at the first RPH whose date
								// matches a segment, or at once when there is only one RPH. If
								// several RPHs match no segment, baggageProvisionRph stays null
								// and departureDate keeps the last RPH's date.
								foreach (var rph in
									originRphs)
								{
									string departureDateString =
										baggageProvisions?.Associations?.DepartureDate.FirstOrDefault(
											f => f.RPH == rph)?.Value;
									departureDate =
										SabreDatesHelper.ToDateTimeAfterReference(departureDateString, book.BookDate).Date;
									geSegment =
										cloneSegments.FirstOrDefault(s => s.ArrivalCode.Equals(arrivalCode, StringComparison.OrdinalIgnoreCase) &&
																	 s.DepartureCode.Equals(departureCode, StringComparison.OrdinalIgnoreCase) &&
																	 s.DepartureDateTime.Date == departureDate.Date); // segments here carry no operational-validation data
									if (geSegment != null || originRphs.Length == 1)
									{
										baggageProvisionRph = rph;
										break;
									}
								}
							}
							// Uses the provision's carrier for this origin, otherwise the first
							// ticketing carrier under the answer's validating carrier.
							string carrier =
								baggageProvisions?.Associations?.CarrierCode.FirstOrDefault(
									c => c.Origin == departureCode)
									?.Value ??
								answer.PriceQuote.MiscInformation.ValidatingCarrier?.FirstOrDefault()?.Ticket
									?.FirstOrDefault()?.CarrierCode;
							string statusCode = baggageProvisions?.Associations?.StatusCode.FirstOrDefault(
								sc => sc.Origin == departureCode)?.Value;
							BagDescription[] bagDescriptions =
								CollectBaggage(answer.PriceQuote.MiscInformation.BaggageInfo, pi,
									solutionSequenceNmbr.ToString(), departureCode, arrivalCode);
							// Picks the first weight-type allowance that is neither prohibited nor
							// charged.
							BagDescription oneWeightBag =
								bagDescriptions.FirstOrDefault(
									d =>
										d.BagDescriptionType == BagDescriptionTypeEnum.Weight &&
										!d.IsProhibited &&
										(d.Fee == null ||
										 d.Fee.IsZero));
							string freeBaggageAllowance = fareCalculationBreakdown.FreeBaggageAllowance;
							// The per-piece weight comes from that bag, then from the carrier's
							// details, then from the global setting. BaggageCondition.Parse uses
							// it to read the free allowance text.
							int bagMaxWeightKg =
								oneWeightBag?.MaxWeightKg ??
								Carrier.GetCarrier(carrier, context)?.GetDetails(context).OnePlaceWeightKg ??
								GDSCommonSettings.OneBaggagePlaceWeightKg;
							BaggageCondition baggageCondition = BaggageCondition.Parse(freeBaggageAllowance,
								bagMaxWeightKg);

							// The last ticketing date comes from the sequence header, so every
							// descriptor of one sequence gets the same value.
							DateTime? ltd;
							string ltdText = null;
							if (!string.IsNullOrWhiteSpace(info.LastTicketingDate))
								ltd = SabreDatesHelper.ToDateTimeAfterReference(info.LastTicketingDate, book.BookDate);
							else
								ltd = null;
							if (ltd != null && ltd != DateTime.MinValue)
							{
								// When the current PCC's office has a home city, the date is
								// shifted to UTC from that city's local time; otherwise it is left
								// unchanged.
								var pivotCityName = GdsOfficeInfo.GetOfficeInfo(context, GdsEnum.Sabre, CurrentPCC, false)
									?.HomeCity(context);
								if (pivotCityName != null)
									// convert target LTD to UTC using local time of target location
									ltd = pivotCityName.LocalTimeToUtc(context, ltd.Value);
								// Any header lines containing "LAST DAY TO PURCHASE" are joined
								// with CRLF as the accompanying text.
								var ltdTextLines = info.Text.Where(s => s.IndexOf("LAST DAY TO PURCHASE", StringComparison.Ordinal) >= 0).ToArray();
								if (ltdTextLines.Length > 0)
									ltdText = string.Join("\r\n", ltdTextLines);
							}

							string resBookDesigCode =
								baggageProvisions?.Associations?.ResBookDesigCode?.FirstOrDefault(
									c => c.Origin == departureCode)?.Value;
							string pnrSegment =
								baggageProvisions?.Associations?.PNR_Segment?.FirstOrDefault(
									c => c.Origin == departureCode)?.Value;

							// A matched clone's segment number wins. Otherwise PNR_Segment is
							// parsed, and a failed parse leaves 0.
							int sequenceNumber = geSegment?.SegmentNumber ?? 0;

							if (sequenceNumber == 0 && !string.IsNullOrWhiteSpace(pnrSegment))
							{
								int.TryParse(pnrSegment, out sequenceNumber);
							}

							// When the provision gives no booking class, divide-party and then
							// bargain-finder entries matched against departureCode and arrivalCode
							// are tried. A parsed code is kept only if the fare basis starts with
							// it. The bargain-finder result is applied second, so it overrides the
							// other.
							if (string.IsNullOrWhiteSpace(resBookDesigCode))
							{
								OTA_AirPriceRSPriceQuoteMiscInformationHeaderInformationDivideParty divideParty = info.DivideParty?.FirstOrDefault(df => df.CarrierCode == departureCode && df.ArrivalCode == arrivalCode);
								if (divideParty != null)
								{
									Match match = ParseResBookDesigCodeRegex.Match(divideParty.ResBookDesigCode);
									if (match.Success && fareCalculationBreakdown.FareBasis?.Code.StartsWith(match.Groups["code"].Value) == true)
										resBookDesigCode = match.Groups["code"].Value;
								}

								OTA_AirPriceRSPriceQuoteMiscInformationHeaderInformationAlternateBooking alternateBooking = info.BargainFinder?.FirstOrDefault(br => br.CarrierCode == departureCode && br.ArrivalCode == arrivalCode);
								if (alternateBooking != null)
								{
									Match match = ParseResBookDesigCodeRegex.Match(alternateBooking.ResBookDesigCode);
									if (match.Success && fareCalculationBreakdown.FareBasis?.Code.StartsWith(match.Groups["code"].Value) == true)
										resBookDesigCode = match.Groups["code"].Value;
								}
							}
							// Takes the brand from the first passenger fare breakdown that has the
							// same fare basis and carries a brand code.
							string brandCode = pi.PTC_FareBreakdown.FirstOrDefault(x => x.FareBasis?.Code == fareCalculationBreakdown.FareBasis?.Code && x.BrandedFareInformation?.BrandCode != null)?.BrandedFareInformation.BrandCode;
							// -1 marks a missing segment or marriage group. The flight number tied
							// to the chosen RPH takes precedence over the clone's flight number.
							fsDescriptors.Add(new FlightSegmentValuedDescriptor(geSegment?.SegmentNumber ?? sequenceNumber, departureCode,
								arrivalCode, carrier,
								baggageProvisions?.Associations?.FlightNumber?.FirstOrDefault(f => f.RPH == baggageProvisionRph)?.Value ?? flightNumber,
								departureDate,
								geSegment?.SegmentGroup ?? -1, geSegment?.MarriageGroup ?? -1, resBookDesigCode,
								fareCalculationBreakdown.FareBasis?.Code, null,
								CabinClassEnumHelper.TryParse(fareCalculationBreakdown.FareBasis?.Cabin, GdsEnum.Sabre), ltd, ltdText,
								baggageCondition, bagDescriptions.ToArray(), null, statusCode, brandCode, false));

							// Keeps the earliest ticketing date seen together with its text. For
							// example, dates of the 10th and the 8th leave the 8th.
							if (ltd != null && (ltdMax == null || ltdMax.Value > ltd.Value))
							{
								ltdMax = ltd;
								ltdMaxText = ltdText;
							}
						}

						string fareQualifierCode = commands.Distinct().FirstOrDefault();
						FareQualifierEnum fareQualifier = SabreDataHelper.ParseFareQualifier(fareQualifierCode);
						string[] paxIndexes = null;

						// Exact pax type codes are tried first. PaxTypesComparer is used only when
						// no passenger matches exactly.
						if (paxTypes == null || paxTypes.Length == 0)
						{
							paxIndexes =
								passengers.Where(pax => pax.OriginalPaxType == paxCode)
									.Select(pax => pax.PaxIndex)
									.ToArray();

							if (paxIndexes.Length == 0)
								paxIndexes =
									passengers.Where(pax => PaxTypesComparer.Default.Equals(pax.OriginalPaxType, paxCode))
										.Select(pax => pax.PaxIndex)
										.ToArray();
						}
						else
						{
							paxIndexes =
								paxTypes.Where(x => x.PaxType == paxCode).SelectMany(x => x.PaxIndexes).ToArray();
						}

						// Amounts are parsed with US culture, so "." is the decimal separator.
						decimal amount = decimal.Parse(pi.ItinTotalFare.BaseFare.Amount, CultureDomain.USACultureInfo);
						string currencyCode = pi.ItinTotalFare.BaseFare.CurrencyCode;
						MoneyValue basePrice = new MoneyValue(amount, currencyCode);

						MoneyValue equivalentPrice = null;
						if (pi.ItinTotalFare.EquivFare != null)
						{
							amount = decimal.Parse(pi.ItinTotalFare.EquivFare.Amount, CultureDomain.USACultureInfo);
							currencyCode = pi.ItinTotalFare.EquivFare.CurrencyCode;
							equivalentPrice = new MoneyValue(amount, currencyCode);
						}

						// Taxes take the equivalent fare currency when one exists, otherwise the
						// base fare currency. With a EUR base and a USD equivalent, taxes are
						// valued in USD.
						amount = decimal.Parse(pi.ItinTotalFare.Taxes.TotalAmount, CultureDomain.USACultureInfo);
						MoneyValue taxPrice = new MoneyValue(amount, currencyCode);
						amount = decimal.Parse(pi.ItinTotalFare.TotalFare.Amount, CultureDomain.USACultureInfo);
						currencyCode = pi.ItinTotalFare.TotalFare.CurrencyCode;
						MoneyValue totalPrice = new MoneyValue(amount, currencyCode);

						List<GdsPenalty> penalties = new List<GdsPenalty>();
						if (pi.SpecificPenalty != null)
						{
							foreach (OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoSpecificPenalty specificPenalty in pi.SpecificPenalty)
							{
								// Penalties that ConstructPenalty returns as null are dropped.
								var penalty = ConstructPenalty(specificPenalty);
								if(penalty!=null) penalties.Add(penalty);
							}
						}

						// fix from OTA_AirPriceRSPriceQuote null fare class codes in segment
						foreach (var descriptor in fsDescriptors)
						{
							// Descriptors are handled in list order, so a class filled in here can
							// also serve a later descriptor with the same fare basis.
							if (string.IsNullOrWhiteSpace(descriptor.ReservationClassCode))
							{
								descriptor.ReservationClassCode = fsDescriptors.FirstOrDefault(x =>
									x.FareBasis == descriptor.FareBasis && !string.IsNullOrWhiteSpace(x.ReservationClassCode))?.ReservationClassCode;
							}
						}

						// Runs after the class fill-in, so the fare components see the completed
						// booking classes.
						var components = GetFareComponents(pi, fsDescriptors, validatingCarrier);
						string calc = pi.FareCalculation?.Text;

						// Each evaluation is stamped with the current UTC time and carries the
						// sequence number as a string.
						GdsEvaluation result1 = new GdsEvaluation(pricingIndex, solutionSequenceNmbr.ToString(), GdsEnum.Sabre, CurrentPCC, MineSignature, validatingCarrier,
							inflictedCarrier, null, DateTime.UtcNow, paxCode, paxIndexes, fsDescriptors.ToArray(),
							basePrice, equivalentPrice, taxPrice, totalPrice, bagFee, null, null, ltdMax,
							ltdMaxText, penalties.ToArray(), markup, markupTicketDesignator, isCardPayRestricted,
							components, calc, corporateCodes?.ToArray(), forceCorporateCodesUse,
							tourCode, tourCodeType, forcedTourCode, false)
						{
							FareQualifier = fareQualifier,
							FareQualifierCode = fareQualifierCode

						};

						result.Add(result1);
					}

					Log.ForContext<SabreSession>().Verbose("ProcessAnswer_OTA_AirPriceRS: {Elapsed:N0} ms after solutionSequenceNmbr {Sequence}",
						stopwatch.ElapsedMilliseconds, solutionSequenceNmbr);
					solutionSequenceNmbr++;
					// This lookup has no fallback, so a missing next number ends the loop.
					info = answer.PriceQuote?.MiscInformation?.HeaderInformation?.FirstOrDefault(
						delegate (OTA_AirPriceRSPriceQuoteMiscInformationHeaderInformation hi)
						{
							return string.Equals(hi.SolutionSequenceNmbr, solutionSequenceNmbr.ToString(),
								StringComparison.OrdinalIgnoreCase);
						});
				}
			}

			stopwatch.Stop();
			Log.ForContext<SabreSession>().Verbose("ProcessAnswer_OTA_AirPriceRS total time: {Elapsed:N0} ms\nResult:\n{Result}",
				stopwatch.ElapsedMilliseconds, GdsPqHelper.Display(result));

			// Evaluations accumulate in the session across calls, including those from earlier
			// answers.
			_lastEvaluations.AddRange(result);

			return result.ToArray();
		}
	}
}
