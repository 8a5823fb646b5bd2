/*
 * Builds and sends a Sabre EnhancedAirBookRQ that sells a booking's flight segments and prices
 * them in the same call, then reads the reply to detect a missing fare for the booked class.
 * PriceWithClassesAsync is the entry point: it gathers segments, rebooked classes, brand groups,
 * arunks and old baggage conditions from the booking into fields, shifting brand segment numbers
 * past arunks, then hands off to the base CallAsync. CallServiceAsync passes those fields to the
 * static BuildRequest, which maps segments, pricing qualifiers, brands, baggage allowances and
 * penalty filters into the request. GetErrorText sets NoFares when the reply warns that no fare
 * exists for the class.
 */
using Microsoft.Extensions.Logging.Abstractions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.sabre;
using MarriageGrp = webservices.sabre.EnhancedAirBookRQOTA_AirBookRQFlightSegmentMarriageGrp;
using DataContext = BrivoLio.DataContext;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class EnhancedAirBookFunction : SabreFunctionBase<EnhancedAirBookRS>
{
	/// <summary>
	/// Pricing options; read by BuildRequest for passenger types, currency, fare filters, codes and
	/// penalties.
	/// </summary>
	private IGdsPricing _pricing;
	/// <summary>
	/// Classes that replace a segment's own booking class, matched by departure and arrival codes.
	/// </summary>
	private GdsSegmentRebookList _rebookedSegments;
	/// <summary>
	/// When null, BuildRequest adds no baggage allowance at all.
	/// </summary>
	private CheckBaggageConditionEnum? _checkBaggage;
	private GdsBooking _book;
	/// <summary>
	/// Loaded only when a baggage check is requested; otherwise left as it was, and BuildRequest
	/// skips it because the check flag is then null.
	/// </summary>
	private SegmentBaggageCondition[] _oldBaggageConditions;
	/// <summary>
	/// Brand groups whose Start and End have already been shifted past arunks by
	/// PriceWithClassesAsync.
	/// </summary>
	private SabreDataHelper.TattoosGroup[] _tattooGroups;
	/// <summary>
	/// Filled through the out parameter of PrepareTattoosGroupsByBrand; when not blank it overrides
	/// the per-group brands.
	/// </summary>
	private string _brandForAllSegments;
	/// <summary>
	/// Arunks sorted by segment number, or null when the booking has none; BuildRequest uses them
	/// to renumber baggage groups.
	/// </summary>
	private GdsArunkSegment[] _arunks;
	private GdsFlightSegment[] _flightSegments;

	public EnhancedAirBookFunction(SabreSession session) : base("EnhancedAirBookRQ", "EnhancedAirBookRQ",
		GdsFunctionTypeEnum.None, session, GdsBookingPartEnum.All)
	{
	}

	protected override Task<EnhancedAirBookRS> CallServiceAsync(DataContext context)
	{
		// Reset before every call so a flag raised by an earlier reply does not carry over;
		// GetErrorText may set it again.
		NoFares = false;

		var rq = BuildRequest(context, _flightSegments, _rebookedSegments, _pricing, _tattooGroups,
			_checkBaggage, _oldBaggageConditions, _ignoreResult, _book, _arunks, _brandForAllSegments);

		// The request is sent through the session's own SOAP client, so any other session type is
		// rejected before anything is sent.
		if (SabreGdsSession is not SabreSession session)
			throw new ApplicationException("_session is not SabreSession");

		var soapClient = new EnhancedAirBookSoapBinding() { Url = SabreSession.Backend.BaseUrl };

		// Besides the request, the call carries the session's SOAP client, the message and
		// security headers, and a log item for this context.
		return soapClient.EnhancedAirBookRQAsync(session.SessionSoapClient, rq, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
	}

	/// <summary>
	/// Starts true and is not changed in the code shown, so every request built by CallServiceAsync
	/// gets IgnoreAfter.
	/// </summary>
	private bool _ignoreResult = true;

	/// <summary>
	/// Pure request builder with no instance state, so it can be called without a session. Each
	/// optional qualifier is added only when its input is present.
	/// </summary>
	public static EnhancedAirBookRQ BuildRequest(DataContext context, GdsFlightSegment[] flightSegments,
		GdsSegmentRebookList rebookedSegments, IGdsPricing pricing, SabreDataHelper.TattoosGroup[] tattoosGroups,
		CheckBaggageConditionEnum? checkBaggage, SegmentBaggageCondition[] oldBaggageConditions, bool ignoreResult,
		GdsBooking book, GdsArunkSegment[] arunkSegments, string brandForAllSegments)
	{
		if (flightSegments == null)
			throw new ArgumentNullException(nameof(flightSegments));
		if (rebookedSegments == null)
			throw new ArgumentNullException(nameof(rebookedSegments));

		EnhancedAirBookRQ rq = new EnhancedAirBookRQ
		{
			version = "3.10.0",
			PreProcessing = new EnhancedAirBookRQPreProcessing()
			{
				IgnoreBefore = true,
				IgnoreBeforeSpecified = true
			}
		};

		if (ignoreResult)
		{
			rq.PostProcessing = new()
			{
				IgnoreAfter = true,
				IgnoreAfterSpecified = true,
			};
		}

		var segments = new List<EnhancedAirBookRQOTA_AirBookRQFlightSegment>();

		int? prevMarriageGroup = null;
		// Segments are sent in the given order, which the marriage-group logic depends on, since
		// it compares each segment with the one before it.
		foreach (var fs in flightSegments)
		{
			var ofs = new EnhancedAirBookRQOTA_AirBookRQFlightSegment
			{
				DepartureDateTime = fs.DepartureDateTime.ToString("yyyy-MM-ddTHH:mm"),
				FlightNumber = fs.FlightNumber,
				MarketingAirline = new()
				{
					FlightNumber = fs.FlightNumber,
					Code = fs.MarketingCarrierCode,
				},
				NumberInParty = fs.PaxCount.ToString(),
				ResBookDesigCode = rebookedSegments?.FirstOrDefault(rs =>
					   rs.DepartureCode == fs.DepartureCode && rs.ArrivalCode == fs.ArrivalCode)?.BookingClassNew
					   ?? fs.ReservationClassCode,
				Status = "NN",
				DestinationLocation = new()
				{
					LocationCode = fs.ArrivalCode
				},
				OriginLocation = new()
				{
					LocationCode = fs.DepartureCode
				}
			};

			// The first segment of a marriage group is marked O and the following segments of the
			// same group I. For groups [null, 5, 5, 7, null] this gives none, O, I, O, none.
			if (fs.MarriageGroup != null && fs.MarriageGroup != prevMarriageGroup)
			{
				ofs.MarriageGrp = MarriageGrp.O;
				ofs.MarriageGrpSpecified = true;
			}
			else if (prevMarriageGroup != null && fs.MarriageGroup == prevMarriageGroup)
			{
				ofs.MarriageGrp = MarriageGrp.I;
				ofs.MarriageGrpSpecified = true;
			}

			prevMarriageGroup = fs.MarriageGroup;

			segments.Add(ofs);
		}

		rq.OTA_AirBookRQ = new EnhancedAirBookRQOTA_AirBookRQ()
		{
			OriginDestinationInformation = segments.ToArray()
		};

		// A single pricing request. PassengerType quantity is the number of passenger indexes per
		// type, so two indexes for one type send "2".
		var ap = new EnhancedAirBookRQOTA_AirPriceRQ()
		{
			PriceRequestInformation = new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformation()
			{
				OptionalQualifiers =
					new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiers
					{
						PricingQualifiers =
							new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers
							{
								PassengerType = pricing.Paxes
									.Select(pt => new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersPassengerType
										{Code = pt.PaxType, Quantity = pt.PaxIndexes.Length.ToString()}).ToArray(),
								CurrencyCode = pricing.Currency
							}
					}
			}
		};
		rq.OTA_AirPriceRQ = new EnhancedAirBookRQOTA_AirPriceRQ[] { ap };

		// If both Private and Public flags are set, the Public block runs second and replaces the
		// Private FareOptions.
		if (pricing.FareType != FareTypeEnum.All)
		{
			if (pricing.FareType.HasFlag(FareTypeEnum.Private))
			{
				// Вид загружаемых тарифов - только частные
				ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.FareOptions =
					new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFareOptions
					{
						Private = true,
						PrivateSpecified = true
					};
			}

			if (pricing.FareType.HasFlag(FareTypeEnum.Public))
			{
				// Вид загружаемых тарифов - только опубликованные или все
				ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.FareOptions =
					new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFareOptions
					{
						Public = true,
						PublicSpecified = true
					};
			}
		}

		if (pricing.TaxExempts?.Length > 0)
		{
			ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.Taxes =
				new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersTaxes
				{
					TaxExempt = pricing.TaxExempts
						.Select(x =>
							new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersTaxesTaxExempt
							{
								Code = x
							}).ToArray()
				};
		}

		if (pricing.CorporateCodes?.Length > 0)
		{
			ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.Corporate =
				new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersCorporate
				{
					ID = pricing.CorporateCodes
				};
		}

		if (pricing.AccountCodes?.Length > 0)
		{
			ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.Account =
				new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAccount
				{
					Code = pricing.AccountCodes
				};
		}

		// A brand for all segments wins; otherwise each group with a brand gets its own Brand
		// entry and a SegmentSelect with the same RPH. A group with Start 2 and End 2 sends Number
		// "2" with no EndNumber, while Start 2 and End 4 sends "2" to "4".
		if (!string.IsNullOrWhiteSpace(brandForAllSegments))
		{
			ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.Brand = new[]
			{
				new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBrand
				{
					Value = brandForAllSegments,
				}
			};
		}
		else if (tattoosGroups != null && tattoosGroups.Any(g => !string.IsNullOrWhiteSpace(g.Brand)))
		{
			ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.Brand = tattoosGroups.Where(g => !string.IsNullOrWhiteSpace(g.Brand))
				.Select(g => new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBrand
				{
					Value = g.Brand,
					RPH = g.Rph.ToString()
				}).ToArray();

			ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.ItineraryOptions =
				new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptions
				{
					SegmentSelect = tattoosGroups.Where(g => !string.IsNullOrWhiteSpace(g.Brand))
						.Select(g => new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsSegmentSelect()
						{
							RPH = g.Rph.ToString(),
							Number = g.Start.ToString(),
							EndNumber = g.End > g.Start ? g.End.ToString() : null
						}).ToArray()
				};
		}

		if (!string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
		{
			ap.PriceRequestInformation.OptionalQualifiers.FlightQualifiers =
				new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiers
				{
					VendorPrefs = new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiersVendorPrefs
					{
						Airline = new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiersVendorPrefsAirline
						{
							Code = pricing.EnforcedCarrier
						}
					}
				};
		}

		// Baggage allowance is added only when a check mode is given and old conditions were
		// loaded.
		if (checkBaggage != null && oldBaggageConditions != null)
		{
			var date = book.BookDate;
			// firstSN starts at 999 and lastSN at 0, so if no bag is collected the grouping loop
			// below runs zero times and no allowance is sent.
			const int maxSN = 999;
			int firstSN = maxSN, lastSN = 0;

			var baggageOnSegments = new List<BaggageOnSegment>();
			foreach (var descriptor in pricing.FlightSegmentDescriptors)
			{
				// A descriptor is matched to a flight segment by departure code, arrival code and
				// calendar date. Descriptors with no match are skipped.
				var fs = flightSegments.FirstOrDefault(x =>
					descriptor.DepartureCode == x.DepartureCode &&
					descriptor.ArrivalCode == x.ArrivalCode &&
					descriptor.DepartureDate.Date == x.DepartureDateTime.Date);

				if (fs == null) continue;

				var sn = fs.SegmentNumber;

				var conditions = oldBaggageConditions
					.Where(x => x.DepartureCode == descriptor.DepartureCode && x.ArrivalCode == descriptor.ArrivalCode)
					.ToArray();
				if (conditions.Length == 0) continue;

				// Of several old conditions on the same route, the one kept is replaced whenever
				// IsBaggageConditionWorse(current, candidate) returns true.
				var condition = conditions.First().Condition;
				for (int i = 1; i < conditions.Length; i++)
				{
					if (BaggageConditionHelper.IsBaggageConditionWorse(condition, conditions[i].Condition))
						condition = conditions[i].Condition;
				}

				if (condition.IsZero) continue;

				// Uncertain mode always asks for one piece. Otherwise a piece-based condition
				// sends its count as two digits (2 gives "02"), and any other measure sends
				// kilograms (23 gives "23").
				var bag = checkBaggage.Value == CheckBaggageConditionEnum.Uncertain ?
					new BaggageOnSegment
					{
						SegmentNumber = sn,
						Pieces = "01"
					} :
					(condition.Measure == BaggageMeasureType.Places ?
					new BaggageOnSegment
					{
						SegmentNumber = sn,
						Pieces = condition.Number.ToString("00")
					} :
					new BaggageOnSegment
					{
						SegmentNumber = sn,
						Weight = condition.Kilograms.ToString("00")
					});

				if (firstSN > sn) firstSN = sn;
				if (lastSN < sn) lastSN = sn;

				baggageOnSegments.Add(bag);
			}

			var bags = new List<BaggageOnSegments>();

			BaggageOnSegments addingBags = null;
			// Walks segment numbers in order and merges consecutive segments with identical pieces
			// and weight into one range; a segment with no bag breaks the run. Bags on 1 and 2 of
			// "01", none on 3, and "01" on 4 give ranges 1-2 and 4-4.
			for (int i = firstSN; i <= lastSN; i++)
			{
				var bag = baggageOnSegments.FirstOrDefault(x => x.SegmentNumber == i);
				if (bag == null)
				{
					addingBags = null;
					continue;
				}

				if (addingBags == null || addingBags.Pieces != bag.Pieces || addingBags.Weight != bag.Weight)
				{
					// Новая группа
					addingBags = new BaggageOnSegments
					{
						SegmentNumberStart = i.ToString(),
						SegmentNumberEnd = i.ToString(),
						Weight = bag.Weight,
						Pieces = bag.Pieces
					};
					bags.Add(addingBags);
				}
				else
				{
					addingBags.SegmentNumberEnd = i.ToString();
				}
			}

			// Strategic Supply Air-Ground Services --> Baggage Allowance Pricing. ASA004/UJ.pdf
			// раздел 2.2 Customer-Added Segments

			if (bags.Count != 0)
			{
				// Each arunk lowers by one every range that starts at or after its number. Arunks
				// run in ascending order and compare against already shifted numbers: with arunks
				// 3 and 6, range 7-7 becomes 6-6 and then 5-5.
				if (arunkSegments != null)
				{
					// Сдвигаем нумерацию сегментов в соответствии с арунками
					foreach (var arunk in arunkSegments)
					{
						foreach (var bagGroup in bags)
						{
							var start = int.Parse(bagGroup.SegmentNumberStart);
							if (start < arunk.SegmentNumber) continue;
							bagGroup.SegmentNumberStart = (start - 1).ToString();
							bagGroup.SegmentNumberEnd = (int.Parse(bagGroup.SegmentNumberEnd) - 1).ToString();
						}
					}
				}

				// MiscQualifiers is created on first use, because baggage, hemisphere and journey
				// codes all share it.
				if (ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers == null)
					ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers =
						new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiers();
				ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers.BaggageAllowance =
					bags.Select(x =>
						new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersBaggageAllowance
						{
							Number = x.Pieces,
							Weight = x.Weight,
							Segment =
								new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersBaggageAllowanceSegment
								{
									Number = x.SegmentNumberStart,
									EndNumber = x.SegmentNumberEnd
								}
						}).ToArray();
			}
		}

		if (pricing.HemisphereCode.HasValue)
		{
			if (ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers == null)
				ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers =
					new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiers();
			// The hemisphere and journey enums are sent as their numeric byte value in text.
			ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers.HemisphereCode =
				((byte) pricing.HemisphereCode).ToString();
		}

		if (pricing.JourneyCode.HasValue)
		{
			if (ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers == null)
				ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers =
					new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiers();
			ap.PriceRequestInformation.OptionalQualifiers.MiscQualifiers.JourneyCode =
				((byte) pricing.JourneyCode).ToString();
		}

		// An explicit penalty descriptor fills exactly one of Refundable, Changeable or EitherOr.
		// A MaxPenalty equal to ANY sends Any=true and no amount; any other value is sent as
		// MaxPenalty without Any.
		if (pricing.ProhibitFarePenalty != null)
		{
			var oq = ap.PriceRequestInformation.OptionalQualifiers;
			if (oq.PricingQualifiers == null) oq.PricingQualifiers = new();

			var pq = ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers;
			if (pq.SpecificPenalty == null) pq.SpecificPenalty = new();

			switch (pricing.ProhibitFarePenalty.PenaltyType)
			{
				case ProhibitFarePenaltyTypeEnum.Refundable:
					ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.SpecificPenalty.Refundable = new()
					{
						Any = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY,
						AnySpecified = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY,
						MaxPenalty = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY ?
							null : pricing.ProhibitFarePenalty.MaxPenalty
					};
					break;

				case ProhibitFarePenaltyTypeEnum.Changeable:
					ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.SpecificPenalty.Changeable = new()
					{
						Any = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY,
						AnySpecified = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY,
						MaxPenalty = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY ?
							null : pricing.ProhibitFarePenalty.MaxPenalty
					};
					break;

				case ProhibitFarePenaltyTypeEnum.EitherOr:
					ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.SpecificPenalty.EitherOr = new()
					{
						Any = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY,
						AnySpecified = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY,
						MaxPenalty = pricing.ProhibitFarePenalty.MaxPenalty == ProhibitFarePenaltyDescriptor.ANY ?
							null : pricing.ProhibitFarePenalty.MaxPenalty
					};
					break;
			}
		}
		else
		{
			// Used only when no explicit descriptor is given: each flag asks for refundable or
			// changeable fares with Any=true and no penalty limit.
			if (pricing?.ProhibitNonRefundableFareTypes ?? false)
			{
				var pq = ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers;
				if (pq.SpecificPenalty == null) pq.SpecificPenalty = new();
				ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.SpecificPenalty.Refundable = new()
				{
					Any = true,
					AnySpecified = true,
				};
			}

			if (pricing?.ProhibitNonChangeableFareTypes ?? false)
			{
				var pq = ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers;
				if (pq.SpecificPenalty == null) pq.SpecificPenalty = new();
				ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.SpecificPenalty.Changeable = new()
				{
					Any = true,
					AnySpecified = true,
				};
			}
		}

		// Asks for fares without restrictions through the Overrides block, independent of the
		// penalty settings above.
		if (pricing?.ProhibitRestrictedFares ?? false)
		{
			var pq = ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers;
			if (pq.Overrides == null) pq.Overrides = new();
			ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.Overrides.NoFareRestrictions = new()
			{
				Ind = true,
			};
		}

		// A zero markup is not sent. A blank ticket designator is sent as null so the element is
		// left out.
		if (pricing.Markup != null && !pricing.Markup.IsZero)
		{
			ap.PriceRequestInformation.OptionalQualifiers.PricingQualifiers.PlusUp = new()
			{
				Amount = pricing.Markup.ToMoneyString(BrivoLio.MoneyStyles.InvariantNumberAndCurrencyCode, 0,
					System.Globalization.CultureInfo.InvariantCulture),
				TicketDesignator = string.IsNullOrWhiteSpace(pricing.MarkupTicketDesignator) ?
					null : pricing.MarkupTicketDesignator
			};
		}

		return rq;
	}

	/// <summary>
	/// One segment's baggage allowance before grouping; exactly one of Pieces or Weight is set.
	/// </summary>
	private class BaggageOnSegment
	{
		public int SegmentNumber;
		public string Pieces;
		public string Weight;
	}

	/// <summary>
	/// A run of consecutive segments sharing one allowance. The numbers are kept as text because
	/// they go straight into the request, and the arunk shift parses them back.
	/// </summary>
	private class BaggageOnSegments
	{
		public string SegmentNumberStart;
		public string SegmentNumberEnd;
		public string Pieces;
		public string Weight;
	}

	/// <summary>
	/// The warning "NO FARE FOR CLASS USED" is not treated as an error: it sets NoFares and returns
	/// null. Other results go through GetErrors.
	/// </summary>
	protected override string GetErrorText(DataContext context, EnhancedAirBookRS reply)
	{
		if (reply?.ApplicationResults?.Warning != null &&
			reply.ApplicationResults.Warning.Any(w => w.SystemSpecificResults.Any(r => r.Message.Any(m => m.Value.IndexOf("NO FARE FOR CLASS USED", StringComparison.Ordinal) >= 0))))
		{
			NoFares = true;
			return null;
		}

		return GetErrors(reply?.ApplicationResults);
	}

	/// <summary>
	/// Lets callers tell a missing fare for the booked class apart from other failures after a
	/// call.
	/// </summary>
	public bool NoFares { get; private set; }

	/// <summary>
	/// All fields are filled here before CallAsync, since CallServiceAsync builds the request from
	/// them.
	/// </summary>
	public Task<EnhancedAirBookRS> PriceWithClassesAsync(DataContext context, IGdsPricing pricing,
		GdsSegmentRebookList rebookedSegments, GdsBooking book, CheckBaggageConditionEnum? checkBaggage,
		CancellationToken ct)
	{
		_pricing = pricing;
		_rebookedSegments = rebookedSegments;
		_book = book;
		// Flight segments only; arunks come from GetSegments below and are handled separately.
		_flightSegments = book.GetRealFlightSegments(context);
		_checkBaggage = checkBaggage;

		if (checkBaggage != null)
		{
			_oldBaggageConditions = _book.GetCurrentBaggageConditions(context, pricing.FlightSegmentDescriptors);
		}

		// Brand groups are prepared from the real flight segments, so their numbers ignore arunks
		// until shifted below.
		_tattooGroups = SabreDataHelper.PrepareTattoosGroupsByBrand(pricing, book.GetRealFlightSegments(context), out _brandForAllSegments);

		var segments = book.GetSegments(context);

		// Cleared first so arunks from an earlier call on the same instance cannot leak into this
		// request.
		_arunks = null;
		if (segments.Any(x => x is GdsArunkSegment)) // требуется сдвинуть нумерацию сегментов в смысле арунков
		{
			_arunks = segments.OfType<GdsArunkSegment>().OrderBy(x=>x.SegmentNumber).ToArray();

			// требуется сдвинуть нумерацию сегментов в смысле арунков
			if (_tattooGroups != null)
			{
				// раздел 2.1 Arunk segments из Entering the Brand Arrangement for Segments within a Price Itinerary. ELTG-00816.pdf
				foreach (var arunk in _arunks)
				{
					foreach (var tattoosGroup in _tattooGroups)
					{
						// Same shift as the baggage ranges: each group starting at or after an
						// arunk moves down by one, on both Start and End. With an arunk at 3, a
						// group 4-5 becomes 3-4 and a group 1-2 stays.
						if (tattoosGroup.Start < arunk.SegmentNumber) continue;
						tattoosGroup.Start--;
						tattoosGroup.End--;
					}
				}
			}
		}

		return CallAsync(context, ct);
	}
}
