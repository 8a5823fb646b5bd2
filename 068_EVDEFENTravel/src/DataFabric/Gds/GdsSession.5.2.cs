/*
 * Holds the GdsSession members that compare pricing results with planned rebooks, build IATA rule
 * category labels, find the booking segment behind a ticket coupon or history segment, and wrap
 * exchange, refund, revalidation and retention operations. The public wrappers mark which parts of
 * the booking they change in BookingChangedParts and then delegate to protected virtual On* hooks.
 * The base hooks return fixed results: not implemented, false, true or null, depending on the
 * hook. Failed exchange and retention calls fall back to IgnoreAndRereadAsync so the session stays
 * usable. Static helpers read backend hints from the DataContext or obtain an opened session to
 * send a fatal-stop notification.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Newtonsoft.Json;
using Serilog;
using EVDEFEN.Core.Actions.Interfaces;
using BrivoLio;
using EVDEFEN.Extenders.Gds;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Travel.AntlrParser;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Extenders;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.TinyObjects;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.History.Items;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	/// <summary>
	/// Класс, описывающий любую англоязычную GDS/Altea
	/// </summary>
	public abstract partial class GdsSession : BrivoLio.IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable
	{
		#region Methods

		/// <summary>
		/// Найти изменения фарбүйса, которых не должно было быть
		/// </summary>
		/// <param name="newPqs"></param>
		/// <param name="rebookedSegments"></param>
		/// <returns></returns>
		public static List<HistoryItemFindBetterValueBadFarebasisChange.WrongChange> FindUnplannedFarebasisChanges(GdsFixedPQ[] newPqs, GdsSegmentRebookList rebookedSegments)
		{
			// Collects every priced segment whose fare basis differs from the one its rebook entry
			// expected; the list stays empty when all match or when no descriptor finds a rebook
			// entry.
			List<HistoryItemFindBetterValueBadFarebasisChange.WrongChange> result = [];
			foreach (GdsFixedPQ newPq in newPqs)
			{
				foreach (FlightSegmentValuedDescriptor descriptor in newPq.FlightSegmentValuedDescriptors)
				{
					// Prefers a rebook entry whose new adult pax type equals this pricing's pax
					// type, falling back to any entry for the same segment. Example: segment 2 has
					// entries with AdtPaxTypeNew "ADT" and "YTH"; a YTH pricing takes the second,
					// while a pricing matching neither takes whichever entry comes first.
					GdsSegmentRebook r = rebookedSegments.FirstOrDefault(s => descriptor.Equals(s) && (newPq.PricingPaxType.PaxType == s.AdtPaxTypeNew)) ??
										 rebookedSegments.FirstOrDefault(s => descriptor.Equals(s));

					// Segments absent from the rebook list were not planned to change, so they are
					// not checked.
					if (r is null)
						continue;

					// Each pax type is compared against its own expected field: ADT with
					// FareBasisNew, CHD with FareBasisChdNew, INF with FareBasisInfNew; any other
					// pax type is not checked at all.
					if (PaxTypesComparer.Default.Equals(newPq.PaxType, "ADT"))
					{
						if (r.FareBasisNew != descriptor.FareBasis)
						{
							// The descriptor is copied, so the recorded change does not share the
							// object held by the pricing.
							result.Add(new HistoryItemFindBetterValueBadFarebasisChange.WrongChange
							{
								PaxType = newPq.PaxType,
								AwaitedFarebasis = r.FareBasisNew,
								FromFarebasis = r.FareBasisOld,
								SegmentValuedDescriptor = new FlightSegmentValuedDescriptor(descriptor)
							});
							// The rebook entry is overwritten with the fare basis actually priced,
							// so the caller's list is changed. A later pricing of the same pax
							// type on the same segment is compared with this new value and is
							// reported only if it differs again.
							r.FareBasisNew = descriptor.FareBasis;
						}
					}
					else if (PaxTypesComparer.Default.Equals(newPq.PaxType, "CHD"))
					{
						if (r.FareBasisChdNew != descriptor.FareBasis)
						{
							result.Add(new HistoryItemFindBetterValueBadFarebasisChange.WrongChange
							{
								PaxType = newPq.PaxType,
								AwaitedFarebasis = r.FareBasisChdNew,
								FromFarebasis = r.FareBasisOld,
								SegmentValuedDescriptor = new FlightSegmentValuedDescriptor(descriptor)
							});
							r.FareBasisChdNew = descriptor.FareBasis;
						}
					}
					else if (PaxTypesComparer.Default.Equals(newPq.PaxType, "INF"))
					{
						if (r.FareBasisInfNew != descriptor.FareBasis)
						{
							result.Add(new HistoryItemFindBetterValueBadFarebasisChange.WrongChange
							{
								PaxType = newPq.PaxType,
								AwaitedFarebasis = r.FareBasisInfNew,
								FromFarebasis = r.FareBasisOld,
								SegmentValuedDescriptor = new FlightSegmentValuedDescriptor(descriptor)
							});
							r.FareBasisInfNew = descriptor.FareBasis;
						}
					}
				}
			}
			return result;
		}



		/// <summary>
		/// Сохранить состояние бронирования
		/// </summary>
		/// <param name="context"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public Task<bool> PrintPnrAsync(DataContext context, CancellationToken ct)
		{
			// Only delegates to the hook; with the base hook this records an error and yields
			// false.
			return OnPrintPnrAsync(context, ct);
		}

		/// <inheritdoc cref="PrintPnrAsync"/>
		protected virtual Task<bool> OnPrintPnrAsync(DataContext context, CancellationToken ct)
		{
			// The error is marked as not to be repeated and names the GDS type, so callers can
			// read the reason from LastCommandError and LastAnalyzedError.
			SetLastCommandError(null, AnalyzeErrorResult.NoRepeatInfo($"Not implemented for {GDSType}.", null, null));
			return Task.FromResult(false);
		}

		#region Progress

		/// <summary>
		/// Находит различия в сегментах по результатам маникального прайсирования
		/// </summary>
		/// <param name="prices"></param>
		/// <returns></returns>
		public static GdsNeedSplit CheckForSplit(GdsEvaluation[] prices)
		{
			// With fewer than two pricing results there is nothing to compare, so null means no
			// split is needed.
			if (prices is null || prices.Length < 2)
				return null;

			// The first result is the reference, and every later result is compared with it
			// segment by segment.
			FlightSegmentValuedDescriptor[] basePriceSegments = prices[0].FlightSegmentValuedDescriptors;
			List<GdsSplitSegment> baseSegment = [];
			List<GdsSplitSegment> splitSegment = [];
			// The reference pax type always belongs to the base group, whatever the other results
			// show.
			List<string> paxTypes = [prices[0].PaxType];
			List<string> splitPaxType = [];

			//Выбираем результат прайсинга, отличный от первого (вдруг первый результат наш, без редеистрации)
			for (int pi = 1; pi < prices.Length; pi++)
			{
				GdsEvaluation price = prices[pi];
				FlightSegmentValuedDescriptor[] priceSegments = price.FlightSegmentValuedDescriptors;

				// Becomes true when this pricing differs from the reference in the booking class
				// of at least one segment.
				bool matchFound = false;

				//Сопоставляем сегменты
				foreach (FlightSegmentValuedDescriptor basePriceSegment in basePriceSegments)
				{
					// Segments are paired by descriptor equality, not by position, so their order
					// in the two arrays does not matter.
					FlightSegmentValuedDescriptor match = priceSegments
						.FirstOrDefault(x => x.Equals(basePriceSegment));

					// An unpaired segment is logged and skipped; it neither creates a split nor
					// keeps the pax type out of the base group.
					if (match is null)
					{
						Log.ForContext<GdsSession>().Error("Pricing results not matches. Cannot find pair segment descriptor for {Segment}", basePriceSegment.ToString(true));
						continue;
					}

					// Only a differing booking class counts. Example: the reference has segments 1
					// and 2 in Y, and a CHD pricing has segment 1 in Y and segment 2 in B; segment
					// 2 goes to both lists, Y to base and B to split, and CHD is added to the
					// split pax types.
					if (match.ReservationClassCode != basePriceSegment.ReservationClassCode)
					{
						baseSegment.Add(new GdsSplitSegment(basePriceSegment.SegmentNumber, basePriceSegment.DepartureCode,
							basePriceSegment.ArrivalCode, basePriceSegment.ReservationClassCode));

						splitSegment.Add(new GdsSplitSegment(match.SegmentNumber, match.DepartureCode, match.ArrivalCode,
							match.ReservationClassCode));

						// Added once per differing segment; repeats are removed by Distinct when
						// the result is built.
						splitPaxType.Add(prices[pi].PaxType);

						matchFound = true;
					}
				}

				//Все сегменты попали, а значит регистрация нам подходит
				if (!matchFound)
					paxTypes.Add(prices[pi].PaxType);    //Добавим к результату всех Pax без реквиребукаов
			}

			// A split is returned only if some segment differed. The pax type lists are joined
			// with ", ", for example "ADT, INF" for the base and "CHD" for the split.
			if (baseSegment.Count > 0)
				return new GdsNeedSplit(baseSegment.ToArray(), string.Join(", ", paxTypes.Distinct()),
					splitSegment.ToArray(), string.Join(", ", splitPaxType.Distinct()));

			return null;
		}

		#endregion

		/// <summary>
		/// Copies the three names from the person info unchanged, except for an over-long first
		/// name.
		/// </summary>
		public void GetNamesForDocs(GdsPersonInfo info, out string familyName, out string firstName,
			out string middleName)
		{
			familyName = info.FamilyName;
			firstName = info.FirstName;
			middleName = info.MiddleName;

			// Only a first name longer than 29 characters is altered: it goes through
			// RemoveCharacters(' ') and then TrimToMaxLength(29). Null or shorter names are kept
			// as they are.
			if (firstName?.Length > 29)
				firstName = firstName.RemoveCharacters(' ').TrimToMaxLength(29);
		}

		/// <summary>
		/// Сессия находится в сбойном состоянии
		/// </summary>
		public bool IsBroken => _broken;

		/// <summary>
		/// Составление таблицы иатских категорий
		/// </summary>
		/// <param name="categoryNumber"></param>
		/// <returns></returns>
		public static string GetCategoryName(int categoryNumber)
		{
			// The table is built on the first call and kept in the static field for all later
			// calls.
			if (_iataRulesCategories is null)
			{
				// Category numbers are not contiguous: 23 to 25, 28, 30, 32, 34 and anything above
				// 35 have no entry.
				_iataRulesCategories = new ReadOnlyDictionary<int, string>(new Dictionary<int, string>
				{
					{00, "APPLICATION"},
					{01, "ELIGIBILITY"},
					{02, "DAY/TIME"},
					{03, "SEASONALITY"},
					{04, "FLIGHT APPLICATION"},
					{05, "RESERVATIONS AND TICKETING"},
					{06, "MINIMUM STAY"},
					{07, "MAXIMUM STAY"},
					{08, "STOPOVERS"},
					{09, "TRANSFERS"},
					{10, "CONSTRUCTIONS AND COMBINATIONS"},
					{11, "BLACKOUT DATES"},
					{12, "SURCHARGES"},
					{13, "ACCOMPANIED TRAVEL"},
					{14, "TRAVEL RESTRICTIONS"},
					{15, "SALES RESTRICTIONS"},
					{16, "PENALTIES"},
					{17, "HIGHER INTERMEDIATE POINT AND MILEAGE EXCEPTIONS"},
					{18, "TICKET ENDORSEMENTS"},
					{19, "CHILDREN AND INFANT DISCOUNTS"},
					{20, "TOUR CONDUCTOR DISCOUNTS"},
					{21, "AGENT DISCOUNTS"},
					{22, "OTHER DISCOUNTS/SECONDARY FARE APPLICATIONS"},
					{26, "GROUPS"},
					{27, "TOURS"},
					{29, "DEPOSITS"},
					{31, "VOLUNTARY CHANGES - AUTOMATED"},
					{33, "VOLUNTARY REFUNDS - AUTOMATED"},
					{35, "NEGOTIATED FARES"}
				});
			}

			if (_iataRulesCategories.ContainsKey(categoryNumber))
				return _iataRulesCategories[categoryNumber];

			// Unknown numbers get a generic label that carries the number; for example, 23 gives
			// "CATEGORY: 23".
			return $"CATEGORY: {categoryNumber}";
		}

		/// <summary>
		/// Перевалидация купона (только для RU)
		/// </summary>
		/// <param name="context"></param>
		/// <param name="book"></param>
		/// <param name="coupon"></param>
		/// <param name="flightSegment"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public Task<RevalidationResultEnum> ReValidateCouponAsync(DataContext context, GdsBooking book, GdsTicketCoupon coupon, GdsFlightSegment flightSegment, CancellationToken ct)
		{
			// The main part and tickets are marked as changed before the hook runs, so they stay
			// marked even if revalidation fails or is not implemented.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
			return OnReValidateCouponAsync(context, book, coupon, flightSegment, ct);
		}
		/// <inheritdoc cref="ReValidateCouponAsync"/>
		protected virtual Task<RevalidationResultEnum> OnReValidateCouponAsync(DataContext context, GdsBooking book, GdsTicketCoupon coupon, GdsFlightSegment flightSegment, CancellationToken ct)
		{
			// The base hook reports NotImplemented without sending anything to the GDS.
			return Task.FromResult(RevalidationResultEnum.NotImplemented);
		}

		#region actions support

		/// <summary>
		/// Перевыпуск только одного билета.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="book"></param>
		/// <param name="toExchange"></param>
		/// <param name="segmentNumbers"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public async Task<bool> EvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange, string[] segmentNumbers, CancellationToken ct)
		{
			// The changed-part flags are set before the exchange, whatever its outcome.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
			bool exchanged = await OnEvenExchangeAsync(context, book, toExchange, segmentNumbers, ct).ConfigureAwait(false);

			// On failure the ticket gets a definite false, unless the hook already set Exchanged,
			// and it carries the last command error for the caller.
			if (!exchanged)
			{
				if (!toExchange.Exchanged.HasValue)
					toExchange.Exchanged = false;

				toExchange.Error = LastCommandError;

				// A fatal analyzed error ends the call here without rereading the booking.
				if (LastAnalyzedError is { NoFatalError: false })
					return false;

				// Any other failure is treated as recoverable: pending changes are ignored and the
				// booking is reread, and the call fails only if that reread fails.
				GdsFunctionResult ignore = await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);

				if (!ignore.OK)
				{
					return false;
				}

				// If no analyzed error remains, the result is true. Example: the hook returns
				// false, LastAnalyzedError is null and the reread is OK, so the method returns
				// true while toExchange.Exchanged stays false.
				return LastAnalyzedError?.NoFatalError ?? true;
			}

			// Only a confirmed exchange refreshes the ticket; a hook that returns true while
			// Exchanged is false or null leaves the old ticket object in place.
			if (toExchange.Exchanged == true)
			{
				GdsTicketTiny[] tkts = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
				// The fresh ticket is found by number; if it is missing, or its load returns null,
				// the previous ticket object is kept.
				GdsTicketTiny tkt = tkts?.FirstOrDefault(x => x.TicketNo == toExchange.Ticket.TicketNo);
				if (tkt is not null)
					toExchange.Ticket = await tkt.GetTicketAsync(context, false, ct).ConfigureAwait(false) ?? toExchange.Ticket;
			}

			return true;
		}
		/// <summary>
		/// Вычисление задействованных сегментов для перепрайсинга
		/// </summary>
		/// <param name="context"></param>
		/// <param name="book"></param>
		/// <param name="ticket"></param>
		/// <param name="toExchangeDifferences"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public static Task<string[]> PrepareSegmentNumbersAsync(DataContext context, GdsBooking book,
			GdsTicket ticket, HasMismatchedCouponsCondition.DifferenceV2[] toExchangeDifferences, CancellationToken ct)
		{
			// На всякий случай
			if (toExchangeDifferences is null || toExchangeDifferences.Length == 0)
				return Task.FromResult<string[]>(null);

			// Segments come only from each difference's CandidateSegments, and null candidates add
			// nothing. The result is null only when no differences are given; if none of the
			// segments is HK, it is an empty array.
			return Task.FromResult(
				toExchangeDifferences
					.SelectMany(d => d.CandidateSegments ?? Array.Empty<IFlightSegment>())        // из каждой пары берём сегмент с договорного PNR
					.Where(x => x.Status == "HK")                                               // на всякий случай фильтруем по статусу OK
					.Select(x => x.SegmentNumber.ToString())                                    // переводим всё в string
					.Distinct()                                                                 // благодаря Distinct убираем повторы
					.ToArray());
		}

		/// <summary>
		/// This overload also uses each difference's CompareSegment and maps every segment onto the
		/// booking's current real flight segments, which are read before the empty-input check.
		/// </summary>
		public static Task<string[]> PrepareSegmentNumbersAsync(DataContext context, GdsBooking book,
			GdsTicket ticket, HasMismatchedCouponsCondition.Difference[] toExchangeDifferences, CancellationToken ct)
		{
			// Получаем действительные на данный момент сегменты (у перелётов, о которых нужно перепрайсить номера сегментов)

			GdsFlightSegment[] realSegs = book.GetRealFlightSegments(context);

			// На всякий случай
			if (toExchangeDifferences is null || toExchangeDifferences.Length == 0)
				return Task.FromResult<string[]>(null);

			IEnumerable<GdsFlightSegment> GetSegsFromDiff(HasMismatchedCouponsCondition.Difference d)
			{
				// CompareSegment, when present, comes first, followed by the candidates.
				IEnumerable<IFlightSegment> incDifEnumerable = d.CompareSegment is null
					? d.CandidateSegments ?? Array.Empty<IFlightSegment>()
					: new[] { d.CompareSegment }.Concat(d.CandidateSegments ?? Array.Empty<IFlightSegment>());

				return incDifEnumerable.Select(x =>
				{
					// Objects that already are GdsFlightSegment are used as they are; any other is
					// matched with Same against the real segments, and the first match wins.
					if (x is GdsFlightSegment seg)
						return seg;
					else
						foreach (GdsFlightSegment realSeg in realSegs)
							if (realSeg.Same(x))
								return realSeg;
					// An unmatched segment yields null and is dropped by the null-aware status
					// filter below.
					return null;
				});
			}

			// Example: differences yielding segments 3 (HK), 3 (HK) and 4 (HX) produce ["3"].
			return Task.FromResult(
				toExchangeDifferences
					.SelectMany(GetSegsFromDiff)                                                    // из каждой пары берём сегмент с договорного PNR
					.Where(x => x?.Status == "HK")                                              // на всякий случай фильтруем по статусу OK
					.Select(x => x.SegmentNumber.ToString())                                    // переводим всё в string
					.Distinct()                                                                 // благодаря Distinct убираем повторы
					.ToArray());
		}

		/// <summary>
		/// Создание маникального прайсирования для составления перевыпуска
		/// </summary>
		/// <param name="context"></param>
		/// <param name="book"></param>
		/// <param name="ticket"></param>
		/// <param name="toExchangeDifferences"></param>
		/// <param name="segmentNumbers"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public async Task<bool> CreateManualPricing(DataContext context, GdsBooking book, GdsTicket ticket, HasMismatchedCouponsCondition.DifferenceV2[] toExchangeDifferences, string[] segmentNumbers, CancellationToken ct)
		{
			// A null or empty segmentNumbers selects all real flight segments. Otherwise only
			// segments whose number text matches are kept; for example, ["2","9"] picks segment 2
			// and ignores 9 if the booking has no such segment.
			GdsFlightSegment[] segments = book.GetRealFlightSegments(context).Where(x => segmentNumbers is null || !segmentNumbers.Any() || segmentNumbers.Any(y => x.SegmentNumber.ToString() == y)).ToArray();
			return await OnCreateManualPricing(context, book, ticket, segments, toExchangeDifferences, ct).ConfigureAwait(false);
		}
		/// <inheritdoc cref="CreateManualPricing"/>
		protected virtual Task<bool> OnCreateManualPricing(DataContext context, GdsBooking booking, GdsTicket ticket, GdsFlightSegment[] segments, HasMismatchedCouponsCondition.DifferenceV2[] toExchangeDifferences, CancellationToken ct)
		{
			// The base hook does nothing and reports success.
			return Task.FromResult(true);
		}
		/// <summary>
		/// Подготовка бронирования для перевыпуска
		/// </summary>
		/// <param name="context"></param>
		/// <param name="book"></param>
		/// <param name="ticketsToExchange"></param>
		/// <param name="pricingCreateOffice"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public Task<string> PrepareBookingForExchange(DataContext context, GdsBooking book, TicketForExchange[] ticketsToExchange, string pricingCreateOffice, CancellationToken ct)
		{
			// Only delegates; the base hook returns null.
			return OnPrepareBookingForExchange(context, book, ticketsToExchange, pricingCreateOffice, ct);
		}
		/// <inheritdoc cref="PrepareBookingForExchange"/>
		protected virtual Task<string> OnPrepareBookingForExchange(DataContext context, GdsBooking book, TicketForExchange[] ticketsToExchange, string pricingCreateOffice, CancellationToken ct)
		{
			return Task.FromResult<string>(null);
		}

		/// <summary>
		/// Полный рефанд EMD
		/// </summary>
		/// <param name="context"></param>
		/// <param name="toRefund"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public Task<bool> FullRefundEmdAsync(DataContext context, EmdToRefund toRefund, CancellationToken ct)
		{
			// In dry-run mode the refund is refused with a warning before any changed-part flag is
			// set, so nothing is marked.
			if (IsDryRun(context))
			{
				_logger.Warning("Test mode. Cannot make FullRefundEmdAsync");
				return Task.FromResult(false);
			}
			// The main part and optional services are marked before the GDS-specific hook runs,
			// whatever its result.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.OptionalServices;
			return OnFullRefundEmdAsync(context, toRefund, ct);
		}

		/// <summary>
		/// Частичный рефанд EMD
		/// </summary>
		/// <param name="context"></param>
		/// <param name="toRefund"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public Task<bool> RefundEmdAsync(DataContext context, EmdToRefund toRefund, CancellationToken ct)
		{
			// As with the full refund, dry-run mode refuses the call before any flag is set.
			if (IsDryRun(context))
			{
				_logger.Warning("Test mode. Cannot make RefundEmdAsync");
				return Task.FromResult(false);
			}
			// The same parts are marked as for a full EMD refund.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.OptionalServices;
			return OnRefundEmdAsync(context, toRefund, ct);
		}

		/// <summary>
		/// Инвольный рефанд билета
		/// </summary>
		/// <param name="context"></param>
		/// <param name="toRefund"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public Task<bool> InvolRefundTicketAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
		{
			// The dry-run check comes first here too, so a refused refund leaves
			// BookingChangedParts untouched.
			if (IsDryRun(context))
			{
				_logger.Warning("Test mode. Cannot make Ticket Refund");
				return Task.FromResult(false);
			}
			// The main part and tickets are marked before the hook runs.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
			return OnInvolRefundTicketAsync(context, toRefund, ct);
		}

		#endregion

		#region Get Check Add Retention

		/// <summary>
		/// Сохранение PNR с добавление ремарки о дате в бронирование
		/// </summary>
		/// <param name="context"></param>
		/// <param name="book"></param>
		/// <param name="useDestinationCityCode"></param>
		/// <param name="retentionSegmentDate"></param>
		/// <param name="text"></param>
		/// <param name="useCryptic"></param>
		/// <param name="doNotAddAfter"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public async Task<RetentionSegmentAddingResult> AddRetentionSegmentAndCommitAsync(DataContext context,
			GdsBooking book, bool useDestinationCityCode, DateTime retentionSegmentDate, string text, bool useCryptic,
			DateTime? doNotAddAfter, CancellationToken ct)
		{
			// Office info for the current PCC supplies the default city code of the retention
			// segment.
			GdsOfficeInfo officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, CurrentPCC, false, ct)
				.ConfigureAwait(false);

			string cityCode = officeInfo.HomeCityCode;

			// The destination code replaces it only when requested and when the booking's
			// destination code is not blank.
			if (useDestinationCityCode && !string.IsNullOrWhiteSpace(book.DestinationCode))
			{
				cityCode = book.DestinationCode;
			}

			// Segments are marked as changed before the add, so they stay marked even if it fails.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Segments;

			RetentionSegmentAddingResult result = await OnAddRetentionSegmentAndCommitAsync(context, book, cityCode,
				retentionSegmentDate, text, useCryptic, doNotAddAfter, ct).ConfigureAwait(false);

			// Only an explicit true counts as success; false or null goes through the cleanup
			// below.
			if (result.IsOk == true)
				return result;

			// The failed command and its analyzed error are captured before the reread.
			string lastErrorCmd = LastCommand + ": " + LastCommandError;
			AnalyzeErrorResult lastError = LastAnalyzedError;

			await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);

			// They are restored after the reread, so the caller sees the failure of the add rather
			// than any error state the reread left behind.
			SetLastCommandError(lastErrorCmd, lastError);

			// The failed add result is returned whether or not the reread succeeded.
			return result;
		}

		/// <summary>
		/// Возвращает индекс текущего сегмента (если есть возможность его определить)
		/// </summary>
		/// <param name="context"></param>
		/// <param name="book"></param>
		/// <param name="ticket"></param>
		/// <param name="cpn"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public async Task<GdsFlightSegment> FindCurrentSegmentAsync(DataContext context, GdsBooking book,
			GdsTicket ticket, GdsTicketCoupon cpn, CancellationToken ct)
		{
			// A cached itinerary history on the booking is used if present, otherwise it is
			// loaded; without any history no segment can be identified.
			ItineraryHistory itineraryHistory = book.ItineraryHistory
												?? await GetItineraryHistoryAsync(context, book, ct)
													.ConfigureAwait(false);

			if (itineraryHistory == null)
				return null;

			GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);

			// Three passes over the real segments, each looser than the last; each returns the
			// first segment whose history entry passes that pass. This first pass needs both the
			// departure and arrival codes to equal the coupon's.
			foreach (GdsFlightSegment segment in realFlightSegments)
			{
				// The history lookup takes the booking segment's data plus the coupon's carrier
				// and flight number; null means no history entry fits that pairing.
				GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(segment.DepartureCode,
					segment.ArrivalCode, segment.MarketingCarrierCode, segment.FlightNumber,
					segment.DepartureDateTime, segment.Status, cpn.CarrierCode, cpn.FlightNo);

				if (flightSegment == null)
				{
					continue;
				}

				// Фильтр по обоим кодам
				if (flightSegment.DepartureCode != cpn.DepartureCode || flightSegment.ArrivalCode != cpn.ArrivalCode)
					continue;

				return segment;
			}

			// The second pass accepts a match on either code, but when the coupon has a departure
			// date, the history entry must fall on the same day. Example: for a coupon MOW–LED on
			// the 5th, a history entry MOW–KZN on the 5th passes, while MOW–KZN on the 6th fails.
			foreach (GdsFlightSegment segment in realFlightSegments)
			{
				GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(segment.DepartureCode,
					segment.ArrivalCode, segment.MarketingCarrierCode, segment.FlightNumber,
					segment.DepartureDateTime, segment.Status, cpn.CarrierCode, cpn.FlightNo);

				if (flightSegment == null)
				{
					continue;
				}

				// Фильтрация по датам
				if ((flightSegment.DepartureCode != cpn.DepartureCode && flightSegment.ArrivalCode != cpn.ArrivalCode) ||
					cpn.DepartureDateTime.HasValue && flightSegment.DepartureDateTime.Date != cpn.DepartureDateTime.Value.Date)
					continue;

				return segment;
			}

			// The third pass drops the date and needs only one matching code.
			foreach (GdsFlightSegment segment in realFlightSegments)
			{
				GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(segment.DepartureCode,
					segment.ArrivalCode, segment.MarketingCarrierCode, segment.FlightNumber,
					segment.DepartureDateTime, segment.Status, cpn.CarrierCode, cpn.FlightNo);

				if (flightSegment == null)
				{
					continue;
				}

				// Фильтрация по кодам
				if (flightSegment.DepartureCode != cpn.DepartureCode && flightSegment.ArrivalCode != cpn.ArrivalCode)
					continue;

				return segment;
			}

			// Null when none of the three passes found a segment.
			return null;
		}


		/// <summary>
		/// Возвращает индекс текущего сегмента с кодом сегмента (если есть возможность его определить)
		/// </summary>
		/// <param name="context"></param>
		/// <param name="book"></param>
		/// <param name="segment"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public async Task<GdsFlightSegment> FindCurrentSegmentAsync(DataContext context, GdsBooking book,
			GdsTinyFlightSegment segment, CancellationToken ct)
		{
			// Same three-pass search as the coupon overload, but the carrier, flight number, codes
			// and date all come from the given tiny segment.
			ItineraryHistory itineraryHistory = book.ItineraryHistory
												?? await GetItineraryHistoryAsync(context, book, ct)
													.ConfigureAwait(false);

			if (itineraryHistory == null)
				return null;

			GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);

			// The first pass requires both departure and arrival codes to match the target
			// segment.
			foreach (GdsFlightSegment realSegment in realFlightSegments)
			{
				GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(
					realSegment.DepartureCode, realSegment.ArrivalCode, realSegment.MarketingCarrierCode,
					realSegment.FlightNumber,
					realSegment.DepartureDateTime, realSegment.Status, segment.MarketingCarrierCode,
					segment.FlightNumber);

				if (flightSegment == null)
				{
					continue;
				}

				// Фильтр по обоим кодам
				if (flightSegment.DepartureCode != segment.DepartureCode ||
					flightSegment.ArrivalCode != segment.ArrivalCode)
					continue;

				return realSegment;
			}

			// The second pass compares the calendar day on every candidate, since the target's
			// date is used directly with no null check.
			foreach (GdsFlightSegment realSegment in realFlightSegments)
			{
				GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(
					realSegment.DepartureCode, realSegment.ArrivalCode, realSegment.MarketingCarrierCode,
					realSegment.FlightNumber,
					realSegment.DepartureDateTime, realSegment.Status, segment.MarketingCarrierCode,
					segment.FlightNumber);

				if (flightSegment == null)
				{
					continue;
				}

				// Фильтрация по датам
				if ((flightSegment.DepartureCode != segment.DepartureCode &&
					flightSegment.ArrivalCode != segment.ArrivalCode) ||
					flightSegment.DepartureDateTime.Date != segment.DepartureDateTime.Date)
					continue;

				return realSegment;
			}

			// The third pass keeps only the one-code match, so it can still find a segment whose
			// date moved.
			foreach (GdsFlightSegment realSegment in realFlightSegments)
			{
				GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(
					realSegment.DepartureCode, realSegment.ArrivalCode, realSegment.MarketingCarrierCode,
					realSegment.FlightNumber,
					realSegment.DepartureDateTime, realSegment.Status, segment.MarketingCarrierCode,
					segment.FlightNumber);

				if (flightSegment == null)
				{
					continue;
				}

				// Фильтрация по кодам
				if (flightSegment.DepartureCode != segment.DepartureCode &&
					flightSegment.ArrivalCode != segment.ArrivalCode)
					continue;

				return realSegment;
			}

			return null;
		}

		#endregion

		/// <summary>
		/// Минимизация запроса сессии
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public static bool IsMinimizedAccess(DataContext context)
		{
			// True when the context's backend hints include the MinimizedGdsFact flag.
			return context.BackendHints.HasFlag(BackendHintEnum.MinimizedGdsFact);
		}

		/// <summary>
		/// Использовать минимизированный набор данных с прогрузкой только даты бронирования
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public static bool CheckAccessAndDateOnly(DataContext context)
		{
			// Checks the MinimizedGdsFactOnlyDate flag on its own, independent of
			// MinimizedGdsFact.
			return context.BackendHints.HasFlag(BackendHintEnum.MinimizedGdsFactOnlyDate);
		}

		/// <summary>
		/// Отправлена нотификация о фатальной ошибке
		/// </summary>
		/// <param name="context"></param>
		/// <param name="gdsType"></param>
		/// <param name="schemeInstance"></param>
		/// <param name="errorQueuePcc"></param>
		/// <param name="errorQueueNumber"></param>
		/// <param name="errorQueueCategoryNumber"></param>
		/// <param name="errorRemark"></param>
		/// <returns></returns>
		public static async Task<bool> FatalStopNotificationAsync(DataContext context, GdsEnum gdsType,
			SchemeInstance schemeInstance, string errorQueuePcc, int errorQueueNumber, int? errorQueueCategoryNumber, string errorRemark)
		{
			// The booking is the one whose id equals the scheme instance's main item; if it is
			// missing, this is recorded in history and the method returns false.
			GdsBooking book = context.GetObjects<GdsBooking>().FirstOrDefault(b => b.Id == schemeInstance.MainItemId);

			if (book is null)
			{
				HistoryItemFatalStopNotificationErrorNoBook.Record(context);
				return false;
			}

			// Reuses or opens a session for the given GDS type; on failure its error message is
			// recorded and false is returned.
			GdsSessionCreationResult sessionCreationResult =
				GetOrCreateOpenedSession(context, gdsType, historyMethod: 20000);

			if (!sessionCreationResult.Ok)
			{
				HistoryItemFatalStopNotificationErrorSession.Record(context, sessionCreationResult.Error.ErrorMsg);
				return false;
			}

			GdsSession session = sessionCreationResult.Session;

			// The notification itself is left to the session's hook, with the queue office, queue
			// and category numbers and the remark passed through unchanged.
			return await session.OnFatalStopNotificationAsync(context, schemeInstance, book, errorQueuePcc, errorQueueNumber, errorQueueCategoryNumber, errorRemark).ConfigureAwait(false);
		}

		#endregion
	}
}
