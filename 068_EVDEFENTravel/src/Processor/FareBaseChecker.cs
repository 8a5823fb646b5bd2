/*
 * Assigns brand codes to a GDS pricing by checking the fare basis of each fare component of its
 * actual stored PQs. CheckFareBaseForBrandAsync gets the components from GetFareComponents. For
 * each component it tries the cached fare-basis brand first, then a chain of GDS queries through
 * GetFareBasisBrandFromGdsAsync, and writes any brand it finds onto the segment descriptors that
 * are not yet matched. Brands are then spread across married segment groups and copied into the
 * PQs, which are saved; each outcome is recorded as a history item. A set stored in the
 * DataContext stops the same query combination from being sent twice within one context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor;

/// <summary>
///     Перепроверка брендов в процессоре.
/// </summary>
/// <remarks>
///     <para>
///         Нужно проверять fare base в каждом сегменте.
///     </para>
///     <para>
///         GDS может иметь ограничение на размер ответа, поэтому нужно запрашивать брендированные тарифы
///         только для конкретного fare base, а не запрашивать все тарифы и потом сопоставлять их в
///         списке.
///     </para>
/// </remarks>
public static class FareBaseChecker
{
	/// <summary>
	/// Key of the DataContext slot that holds the set of query combinations already tried; every
	/// call that shares a context shares this set.
	/// </summary>
	private const string CheckedInGdsFareComponentsKey = "CheckedInGdsFareComponents";

	public static async Task<bool> CheckFareBaseForBrandAsync(DataContext context, GdsBooking book,
		GdsSession session, GdsPricing pricing, CancellationToken ct)
	{
		// && binds tighter than ||, so this returns true without any query when the pricing has a
		// brand code, or when every descriptor is matched and at least one has a non-blank brand.
		if (!string.IsNullOrWhiteSpace(pricing.BrandCode)
		    || pricing.FlightSegmentDescriptors.All(x => x.BrandCodeMatched)
		    && pricing.FlightSegmentDescriptors.Any(x => !string.IsNullOrWhiteSpace(x.BrandCode)))
		{
			Log.ForContext(typeof(FareBaseChecker))
				.Debug("#2970 clearly indicated brand:\n{Pricing}", pricing.ToString(context, book));

			return true;
		}

		try
		{
			// Built once from the pricing and passed to every GDS brand query below.
			var modifiers = new GdsFareRuleModifiers(pricing);
			var fareFound = false;
			var hasBrandAnswer = false;

			// With no actual PQs there are no fare components to check, so the result is false.
			var actualPqs = pricing.GetActuals(context, book, false);
			if (actualPqs.Length == 0)
			{
				Log.ForContext(typeof(FareBaseChecker)).Debug("CheckFareBaseForBrandAsync: No actual PQs");

				return false;
			}

			var fareComponents = GetFareComponents(context, book, actualPqs);
			if (fareComponents.Length != 0)
			{
				await HistoryItemSearchBrand.RecordAsync(context, session, fareComponents, ct).ConfigureAwait(false);

				// Earliest departure over all components, used as an alternative query date; for
				// components departing on day 1 and day 8, the day-8 component is also queried
				// with day 1.
				var firstDeparture = fareComponents.Min(x => x.DepartureDate);

				foreach (var fareComponent in fareComponents)
				{
					// Only the pricing segments whose route overlaps this component's endpoints
					// receive its brand.
					var descriptors = pricing.FlightSegmentDescriptors
						.Where(x => book.IsRouteIntersects(context, fareComponent.FromLocation, fareComponent.ToLocation, x.DepartureCode, x.ArrivalCode)).ToArray();
					if (descriptors.Length == 0)
					{
						await HistoryItemNoSegmentsForComponent.RecordAsync(context, session, fareComponent,
							pricing.FlightSegmentDescriptors, ct).ConfigureAwait(false);
					}
					else if (descriptors.All(x => x.BrandCodeMatched))
					{
						Log.ForContext(typeof(FareBaseChecker)).Debug("All descriptors marked as BrandCodeMatched");
					}
					else
					{
						// Cache lookup; the entry must have exactly the component's fare basis
						// code, and a null cache result falls through to the GDS branch.
						var fareBasisBrands = await GdsFareBasisBrand.FindCachedAsync(context, fareComponent, ct).ConfigureAwait(false);
						var fareBasisBrand = fareBasisBrands?.FirstOrDefault(x => x.Code == fareComponent.FareBasisCode);
						var brandCode = fareBasisBrand?.GetBrandCodeForGds(session.GDSType);
						// A non-null code means the cache answered for this GDS type. A blank code
						// becomes null ("no brand") but still counts as found, and descriptors
						// that are already matched keep their own brand.
						if (brandCode is not null)
						{
							if (string.IsNullOrWhiteSpace(brandCode))
								brandCode = null;

							foreach (var segmentDescriptor in descriptors)
							{
								if (segmentDescriptor.BrandCodeMatched)
									continue;

								segmentDescriptor.BrandCode = brandCode;
								segmentDescriptor.BrandCodeProbe = true;
							}

							fareFound = true;

							await HistoryItemFoundCachedBrand.RecordAsync(context, session, fareBasisBrand!, descriptors, ct).ConfigureAwait(false);
						}
						else
						{
							// A cached entry without a brand for this GDS is not an answer.
							fareBasisBrand = null;
							// #2810: матчим бренд по обратному направлению, если не получилось с данным.
							if (fareComponent.Direction != GdsFareComponent.DirectionEnum.Direct)
							{
								// For a non-direct component, finds the direct component with
								// swapped endpoints and the same governing carrier, and queries
								// with it while passing this component's fare basis code.
								var directComponent = fareComponents
									.FirstOrDefault(x => x.Direction == GdsFareComponent.DirectionEnum.Direct
														 && x.FromLocation == fareComponent.ToLocation
														 && x.ToLocation == fareComponent.FromLocation
														 && x.GoverningCarrier == fareComponent.GoverningCarrier);
								if (directComponent != null)
									fareBasisBrand = await GetFareBasisBrandFromGdsAsync(context, session, directComponent,
										directComponent.DepartureDate, false, fareComponent.FareBasisCode, modifiers, ct).ConfigureAwait(false);
							}

							// Fallback order: own points with the earliest departure, then the
							// component's own date, then reversed points with both dates, and
							// finally the own date with the explicit fare basis code. Each try
							// returns null if the same combination was already tried in this
							// context.
							if (fareBasisBrand == null)
								fareBasisBrand = await GetFareBasisBrandFromGdsAsync(context, session, fareComponent,
									firstDeparture, false, null, modifiers, ct).ConfigureAwait(false);

							if (fareBasisBrand == null)
								fareBasisBrand = await GetFareBasisBrandFromGdsAsync(context, session, fareComponent,
									fareComponent.DepartureDate, false, null, modifiers, ct).ConfigureAwait(false);

							if (fareBasisBrand == null)
							{
								fareBasisBrand = await GetFareBasisBrandFromGdsAsync(context, session, fareComponent,
									fareComponent.DepartureDate, true, null, modifiers, ct).ConfigureAwait(false);
								if (fareBasisBrand == null)
									fareBasisBrand = await GetFareBasisBrandFromGdsAsync(context, session, fareComponent,
										firstDeparture, true, null, modifiers, ct).ConfigureAwait(false);

								// #2810 и наконец все без уточнения даты и обратного направления.
								if (fareBasisBrand == null)
									fareBasisBrand = await GetFareBasisBrandFromGdsAsync(context, session, fareComponent,
										fareComponent.DepartureDate, false, fareComponent.FareBasisCode, modifiers, ct).ConfigureAwait(false);
							}

							if (fareBasisBrand == null)
							{
								await HistoryItemFareBaseCheckNoInfo.RecordAsync(context, session, fareComponent, ct).ConfigureAwait(false);
							}
							else
							{
								// Set for any GDS answer, even one with no brand for this GDS, so
								// that the PQ update below still runs.
								hasBrandAnswer = true;

								// Normalized as in the cached branch; a null code means the fare
								// is unbranded, so descriptors stay untouched and fareFound stays
								// false.
								brandCode = fareBasisBrand.GetBrandCodeForGds(session.GDSType);
								if (brandCode is not null)
								{
									if (string.IsNullOrWhiteSpace(brandCode))
										brandCode = null;

									foreach (var segmentDescriptor in descriptors)
									{
										if (segmentDescriptor.BrandCodeMatched)
											continue;

										segmentDescriptor.BrandCode = brandCode;
										segmentDescriptor.BrandCodeProbe = true;
									}

									fareFound = true;

									await HistoryItemFoundInGdsFareBrand.RecordAsync(context, session, fareBasisBrand,
										descriptors, ct).ConfigureAwait(false);
								}
								else
								{
									// Не должно быть брендирования.
								}
							}
						}
					}
				}
			}
			else
			{
				// No components matched the PQs' fare basis codes, so nothing is queried and only
				// a history item is recorded.
				await HistoryItemFareBaseCheckNoComponent.RecordAsync(context, session, book, pricing, ct).ConfigureAwait(false);
			}

			// Сопоставим одни и те же бренды в соединённых перелетах.
			if (fareFound)
			{
				// The group number appears once per member segment, so a group can be handled more
				// than once; each pass gives the same result.
				var marriedSegmentGroups = pricing.FlightSegmentDescriptors
					.Where(x => x.MarriageGroup > 0)
					.Select(x => x.MarriageGroup)
					.ToArray();
				foreach (var marriedSegmentGroup in marriedSegmentGroups)
				{
					var marriedDescriptors = pricing.FlightSegmentDescriptors.Where(x => x.MarriageGroup == marriedSegmentGroup).ToArray();
					// Distinct codes among matched or probed members. A single code, which may be
					// null, is copied to every member of the group; several codes are only logged,
					// and none leaves the group as it is.
					var brands = marriedDescriptors.Where(x => x.BrandCodeMatched || x.BrandCodeProbe).Select(x => x.BrandCode).Distinct().ToArray();
					if (brands.Length == 1)
					{
						// Все они одинаковые, проставляем этот бренд всем.
						foreach (var marriedDescriptor in marriedDescriptors)
						{
							marriedDescriptor.BrandCode = brands[0];
							marriedDescriptor.BrandCodeProbe = true;
						}
					}
					else if (brands.Length > 1)
					{
						Log.ForContext(typeof(FareBaseChecker)).Warning("Several brands for married segments: \n{Segments}",
							string.Join("\r\n", marriedDescriptors.Select(x => x.ToString(true, true, book.GdsType))));
					}
				}
			}

			// Copies brands from pricing descriptors onto the equal valued descriptors of each PQ
			// and saves each PQ; valued descriptors without an equal match are left unchanged.
			if (hasBrandAnswer)
			{
				foreach (var pq in actualPqs)
				{
					foreach (var valuedDescriptor in pq.FlightSegmentValuedDescriptors)
					{
						var descriptor = pricing.FlightSegmentDescriptors
							.FirstOrDefault(x => x.Equals(valuedDescriptor));
						if (descriptor == null)
						{
							continue;
						}

						valuedDescriptor.BrandCode = descriptor.BrandCode;
						valuedDescriptor.BrandCodeProbe = true;
					}

					await pq.SaveAsync(context, ct: ct).ConfigureAwait(false);
				}

				await HistoryItemFoundBrand.RecordAsync(context, session, book, pricing, ct).ConfigureAwait(false);
			}

			// True only if a cached or GDS brand code, or a blank code normalized to null, was
			// written onto descriptors.
			return fareFound;
		}
		catch (Exception e)
		{
			// Any exception is logged and reported as false; descriptor changes made before it are
			// kept.
			Log.ForContext(typeof(FareBaseChecker)).Fatal(e, "CheckFareBaseForBrandAsync");

			return false;
		}
	}

	/// <summary>
	/// Collects the fare basis codes of the PQs' valued descriptors, keeping the part before the
	/// first '/' ("YOWRT/CH" becomes "YOWRT"), and keeps the ticketed-value and fixed-PQ components
	/// whose fare basis starts with one of those codes.
	/// </summary>
	public static GdsFareComponent[] GetFareComponents(DataContext context, GdsBooking book,
		GdsStoredPqBase[] actualPqs)
	{
		var fareBaseCodes = actualPqs
			.SelectMany(x => x.FlightSegmentValuedDescriptors.Select(y => y.FareBasis))
			.Where(x => !string.IsNullOrWhiteSpace(x))
			.Select(z => z.Split('/')[0])
			.Where(x => !string.IsNullOrWhiteSpace(x))
			.Distinct()
			.ToArray();
		var ticketedValueComponents = actualPqs
			.OfType<GdsTicketedValue>()
			.SelectMany(x => x.FareComponents ?? Array.Empty<GdsFareComponent>())
			.Where(y => fareBaseCodes
				.Any(z => y.FareBasisCode.StartsWith(z)))
			.ToArray();
		var fixedPqComponents = actualPqs
			.OfType<GdsFixedPQ>()
			.SelectMany(x => x.FareComponents ?? Array.Empty<GdsFareComponent>())
			.Where(y => y?.FareBasisCode is { } f && fareBaseCodes.Any(z => f.StartsWith(z)))
			.ToArray();
		foreach (var fareComponent in fixedPqComponents)
		{
			// We don't use GdsFareBasisBrand cache for this type, because it is fast to load from GDS, but the same
			// booking code can apply to several validation dates, so it is hard to find match.
			fareComponent.TicketDate = null;
		}

		// Duplicates are removed by GdsFareComponentComparer.Default, and ticketed-value
		// components come first.
		var fareComponents = ticketedValueComponents.Union(fixedPqComponents, GdsFareComponentComparer.Default).ToArray();

		return fareComponents;
	}

	/// <summary>
	/// Created lazily and stored, so later calls with the same context reuse the same set.
	/// </summary>
	private static HashSet<string> GetCheckedInGdsFareComponents(DataContext context)
	{
		if (context[CheckedInGdsFareComponentsKey] is HashSet<string> result)
			return result;

		result = [ ];
		context[CheckedInGdsFareComponentsKey] = result;

		return result;
	}

	private static async Task<GdsFareBasisBrand?> GetFareBasisBrandFromGdsAsync(DataContext context,
		GdsSession session, GdsFareComponent fareComponent, DateTime departureDate, bool reversePoints,
		string? fareBaseCode, GdsFareRuleModifiers modifiers, CancellationToken ct)
	{
		var checkedFareComponents = GetCheckedInGdsFareComponents(context);
		var checkHash =
			$"{fareComponent.GetStringHash()}{departureDate:yyyyMMdd}{reversePoints}{fareBaseCode}";
		if (checkedFareComponents.Contains(checkHash))
			return null;

		checkedFareComponents.Add(checkHash);

		var brandIdentityType = GdsFareBasisBrand.UseBrandIdentityType(session.GDSType);
		// Falls back to the first letter of the fare basis code; when both are null, the booking
		// class is null.
		var bookingClass = fareComponent.BookingClass ?? fareBaseCode?.Substring(0, 1);
		// The session's own GDS is used when it supports this brand identity type; its result is
		// returned even when it is null.
		if (GdsSession.CanGetFareBasisBrand(session.GDSType, brandIdentityType))
		{
			return await session.GetFareBasisBrandAsync(context, fareComponent, departureDate,
				reversePoints, fareBaseCode, bookingClass, brandIdentityType, modifiers, ct).ConfigureAwait(false);
		}

		// Otherwise each other GDS type that supports the identity type is tried with a session in
		// a child context, on the first ticketing office's PCC. Types whose session cannot be
		// opened are skipped, and the first non-null brand is returned.
		foreach (var gdsType in GdsBackendBase.PossibleGdsTypes)
		{
			if (gdsType == session.GDSType)
				continue;

			if (!GdsSession.CanGetFareBasisBrand(gdsType, brandIdentityType))
				continue;

			// Чтобы не использовались PCC (не хватало сессий), уже привязанные к другим процессорам.
			var childContext = new DataContext(context);
			try
			{
				var ticketingOffices =
					await GdsOfficeInfo.FindTicketingOfficesAsync(childContext, gdsType, ct).ConfigureAwait(false);
				var pcc = ticketingOffices?.FirstOrDefault()?.OfficeId;

				var checkSessionCreated =
					await GdsSession.GetOrCreateOpenedSessionAsync(childContext, gdsType, pcc, ct).ConfigureAwait(false);
				if (checkSessionCreated?.Ok != true)
				{
					continue;
				}

				var checkSession = checkSessionCreated.Session;
				var fareBasisBrand = await checkSession.GetFareBasisBrandAsync(childContext, fareComponent, departureDate,
					reversePoints, fareBaseCode, bookingClass, brandIdentityType, modifiers, ct).ConfigureAwait(false);
				if (fareBasisBrand is not null)
					return fareBasisBrand;
			}
			finally
			{
				// Disposed on every iteration, including after continue or return.
				await childContext.DisposeAsync();
			}
		}

		// No GDS type gave an answer.
		return null;
	}
}
