/*
 * Works out brand codes for a pricing's flight segments from the fare basis codes of its fare
 * components. CheckFareBaseForBrandAsync returns early when a brand is already clear. Otherwise it
 * gets components from the actual stored PQs through GetFareComponents. For each component it
 * tries a cached fare-basis brand first, then GDS lookups through GetFareBasisBrandFromGdsAsync,
 * and writes the brand onto the matching segment descriptors. It then spreads brands across
 * married segment groups and, when a GDS answered, copies them into the PQs and saves them.
 * Lookups share a set of tried request signatures kept in the DataContext, so an identical request
 * is not repeated within one context.
 */
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataDictionary;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor;

public static class FareBaseChecker
{
    /// <summary>
    /// Key under which the DataContext holds the set of lookup signatures already sent to a GDS.
    /// </summary>
    private const string CheckedInGdsFareComponentsKey = "CheckedInGdsFareComponents";

    /// <summary>
    /// Returns true when a brand is already indicated or when at least one component produced a
    /// brand (possibly null). Returns false on no PQs, no usable answer or any exception. Segment
    /// descriptors on the pricing are changed in place.
    /// </summary>
    public static async Task<bool> CheckFareBaseForBrandAsync(DataContext context, GdsBooking book, GdsSession session, GdsPricing pricing, CancellationToken ct)
    {
        // No lookups happen if the pricing itself has a brand code, or if every segment is already
        // matched and at least one carries a non-blank code.
        if (
            !String.IsNullOrWhiteSpace(pricing.BrandCode)
         || (
                pricing.FlightSegmentDescriptors.All(x => x.BrandCodeMatched) &&
                pricing.FlightSegmentDescriptors.Any(x => !String.IsNullOrWhiteSpace(x.BrandCode))
        ))
        {
            Log.ForContext(typeof(FareBaseChecker)).Debug("#2970 clearly indicated brand:\n{Pricing}", pricing.ToString(context, book));
            return true;
        }

        try
        {
            // Built once from the pricing and passed unchanged to every GDS lookup below.
            GdsFareRuleModifiers modifiers = new(pricing);

            // Set whenever a brand result, cached or from a GDS, is written to descriptors; this
            // is the return value.
            bool fareFound = false;
            // Set only by a GDS answer, even one with no brand for this GDS. It alone triggers
            // copying to the PQs and saving, so cached-only results are not persisted.
            bool hasBrandAnswer = false;
            GdsStoredPqBase[] actualPqs = pricing.GetActuals(context, book, false);
            if (actualPqs.Length == 0)
            {
                Log.ForContext(typeof(FareBaseChecker)).Debug($"{nameof(CheckFareBaseForBrandAsync)}: No actual PQs");
                return false;
            }

            GdsFareComponent[] fareComponents = GetFareComponents(context, book, actualPqs);
            if (fareComponents.Length != 0)
            {
                HistoryItemSearchBrand.Record(context, session, fareComponents);
                // Earliest departure over all components, tried as an alternative lookup date.
                DateTime firstDeparture = fareComponents.Min(x => x.DepartureDate);

                foreach (GdsFareComponent fareComponent in fareComponents)
                {
                    // Segments whose route intersects this component's from/to route receive its
                    // brand.
                    FlightSegmentDescriptor[] descriptors = pricing.FlightSegmentDescriptors.Where(x => book.IsRouteIntersects(context, fareComponent.FromLocation, fareComponent.ToLocation, x.DepartureCode, x.ArrivalCode)).ToArray();
                    if (descriptors.Length == 0)
                    {
                        HistoryItemNoSegmentsForComponent.Record(context, session, fareComponent, pricing.FlightSegmentDescriptors);
                        continue;
                    }

                    // Every relevant segment already has a matched brand, so no lookup is spent on
                    // this component.
                    if (descriptors.All(x => x.BrandCodeMatched))
                    {
                        Log.ForContext(typeof(FareBaseChecker)).Debug("All descriptors marked as BrandCodeMatched");
                        continue;
                    }

                    GdsFareBasisBrand[] fareBasisBrands = await GdsFareBasisBrand.FindCachedAsync(context, fareComponent, ct).ConfigureAwait(false);
                    // Only a cached entry whose code equals this component's fare basis code
                    // counts; a null array or no match falls through to the GDS.
                    GdsFareBasisBrand fareBasisBrand = fareBasisBrands?.FirstOrDefault(x => x.Code == fareComponent.FareBasisCode);
                    string brandCode = fareBasisBrand?.GetBrandCodeForGds(session.GDSType);
                    // A non-null result counts as found even if blank, which becomes null.
                    // Descriptors already matched keep their own brand.
                    if (brandCode != null)
                    {
                        if (String.IsNullOrWhiteSpace(brandCode))
                        {
                            brandCode = null;
                        }

                        foreach (FlightSegmentDescriptor segmentDescriptor in descriptors)
                        {
                            if (segmentDescriptor.BrandCodeMatched)
                            {
                                continue;
                            }

                            segmentDescriptor.BrandCode = brandCode;
                            segmentDescriptor.BrandCodeProbe = true;
                        }

                        fareFound = true;
                        HistoryItemFoundCachedBrand.Record(context, session, fareBasisBrand, descriptors);

                        continue;
                    }

                    fareBasisBrand = null;
                    // For a non-direct component, e.g. a return B→A, a direct A→B component with
                    // the same governing carrier is queried, passing this component's fare basis
                    // code.
                    if (fareComponent.Direction != GdsFareComponent.DirectionEnum.Direct)
                    {
                        GdsFareComponent directComponent = fareComponents.FirstOrDefault(x => x.Direction == GdsFareComponent.DirectionEnum.Direct
                                                                                           && x.FromLocation == fareComponent.ToLocation
                                                                                           && x.ToLocation == fareComponent.FromLocation
                                                                                           && x.GoverningCarrier == fareComponent.GoverningCarrier);
                        if (directComponent != null)
                        {
                            fareBasisBrand = await GetFareBasisBrandFromGdsAsync(context, session, directComponent, directComponent.DepartureDate, false, fareComponent.FareBasisCode, modifiers, ct).ConfigureAwait(false);
                        }
                    }

                    if (fareBasisBrand == null)
                    {
                        // Fallbacks in order: earliest date, own date, reversed points on own
                        // date, reversed points on earliest date, then own date with the explicit
                        // fare basis code; the first non-null wins. When both dates are equal, a
                        // repeat returns null at once through the signature set.
                        fareBasisBrand = await GetFareBasisBrandFromGdsAsync(context, session, fareComponent, firstDeparture, false, null, modifiers, ct).ConfigureAwait(false) ??
                                         await GetFareBasisBrandFromGdsAsync(context, session, fareComponent, fareComponent.DepartureDate, false, null, modifiers, ct).ConfigureAwait(false) ??
                                         await GetFareBasisBrandFromGdsAsync(context, session, fareComponent, fareComponent.DepartureDate, true, null, modifiers, ct).ConfigureAwait(false) ??
                                         await GetFareBasisBrandFromGdsAsync(context, session, fareComponent, firstDeparture, true, null, modifiers, ct).ConfigureAwait(false) ??
                                         await GetFareBasisBrandFromGdsAsync(context, session, fareComponent, fareComponent.DepartureDate, false, fareComponent.FareBasisCode, modifiers, ct).ConfigureAwait(false);
                    }

                    // No GDS gave any answer for this component, so its segments are left
                    // untouched.
                    if (fareBasisBrand == null)
                    {
                        HistoryItemFareBaseCheckNoInfo.Record(context, session, fareComponent);
                        continue;
                    }

                    hasBrandAnswer = true;
                    brandCode = fareBasisBrand.GetBrandCodeForGds(session.GDSType);
                    // Same write rule as the cached path: blank becomes null, and already matched
                    // descriptors are skipped.
                    if (brandCode != null)
                    {
                        if (String.IsNullOrWhiteSpace(brandCode))
                        {
                            brandCode = null;
                        }

                        foreach (FlightSegmentDescriptor segmentDescriptor in descriptors)
                        {
                            if (segmentDescriptor.BrandCodeMatched)
                            {
                                continue;
                            }

                            segmentDescriptor.BrandCode = brandCode;
                            segmentDescriptor.BrandCodeProbe = true;
                        }

                        fareFound = true;
                        HistoryItemFoundInGdsFareBrand.Record(context, session, fareBasisBrand, descriptors);
                    }
                    else
                    {
                        // A component whose answer carries no brand for this GDS leaves the flag
                        // as it is, so the final result reflects whether any component got one.
                    }
                }
            }
            else
            {
                HistoryItemFareBaseCheckNoComponent.Record(context, session, book, pricing);
            }

            if (fareFound)
            {
                // Married segments must share one brand. Each group number is taken from segments
                // with MarriageGroup above zero.
                int[] marriedSegmentGroups = pricing.FlightSegmentDescriptors.Where(x => x.MarriageGroup > 0).Select(x => x.MarriageGroup).ToArray();
                foreach (int marriedSegmentGroup in marriedSegmentGroups)
                {
                    FlightSegmentDescriptor[] marriedDescriptors = pricing.FlightSegmentDescriptors.Where(x => x.MarriageGroup == marriedSegmentGroup).ToArray();
                    // Only matched or probed segments vote. E.g. group 3 with one segment probed
                    // "X" and one unset gives ["X"], so both get "X" with the probe flag. Two
                    // different codes only log a warning and change nothing.
                    string[] brands = marriedDescriptors.Where(x => x.BrandCodeMatched || x.BrandCodeProbe).Select(x => x.BrandCode).Distinct().ToArray();
                    if (brands.Length == 1)
                    {
                        foreach (FlightSegmentDescriptor marriedDescriptor in marriedDescriptors)
                        {
                            marriedDescriptor.BrandCode = brands[0];
                            marriedDescriptor.BrandCodeProbe = true;
                        }
                    }
                    else if (brands.Length > 1)
                    {
                        Log.ForContext(typeof(FareBaseChecker)).Warning("Several brands for married segments: \n{Segments}", String.Join("\r\n", marriedDescriptors.Select(x => x.ToString(true, true, book.GdsType, false, true, null, false, null))));
                    }
                }
            }

            if (hasBrandAnswer)
            {
                // Each PQ segment equal to a pricing descriptor takes that descriptor's brand and
                // probe flag. Every actual PQ is then saved, even one where nothing matched.
                foreach (GdsStoredPqBase pq in actualPqs)
                {
                    foreach (FlightSegmentValuedDescriptor valuedDescriptor in pq.FlightSegmentValuedDescriptors)
                    {
                        FlightSegmentDescriptor descriptor = pricing.FlightSegmentDescriptors.FirstOrDefault(x => x.Equals(valuedDescriptor));
                        if (descriptor == null)
                        {
                            continue;
                        }

                        valuedDescriptor.BrandCode = descriptor.BrandCode;
                        valuedDescriptor.BrandCodeProbe = true;
                    }

                    await pq.SaveAsync(context, false, ct).ConfigureAwait(false);
                }

                HistoryItemFoundBrand.Record(context, session, book, pricing);
            }

            return fareFound;
        }
        catch (Exception e)
        {
            // Any failure is logged and reported as false. Descriptor changes made before the
            // exception stay in place.
            Log.ForContext(typeof(FareBaseChecker)).Fatal(e, $"{nameof(CheckFareBaseForBrandAsync)}");
            return false;
        }
    }

    /// <summary>
    /// Fare basis codes come from the PQ segments, cut at the first '/', so "ABC12/CH" gives
    /// "ABC12". Components from ticketed values and fixed PQs are kept when their fare basis code
    /// starts with one of these codes.
    /// </summary>
    public static GdsFareComponent[] GetFareComponents(DataContext context, GdsBooking book, GdsStoredPqBase[] actualPqs)
    {
        string[] fareBaseCodes = actualPqs.SelectMany(x => x.FlightSegmentValuedDescriptors.Select(y => y.FareBasis))
                                          .Where(x => !String.IsNullOrWhiteSpace(x)).Select(z => z.Split('/')[0])
                                          .Where(x => !String.IsNullOrWhiteSpace(x)).Distinct().ToArray();

        GdsFareComponent[] fareComponentsT = actualPqs.OfType<GdsTicketedValue>()
                                                      .SelectMany(x => x.FareComponents ?? Array.Empty<GdsFareComponent>()).Where(y => y?.FareBasisCode != null && fareBaseCodes.Any(z => y.FareBasisCode.StartsWith(z))).ToArray();

        GdsFareComponent[] fareComponentsF = actualPqs.OfType<GdsFixedPQ>()
                                                      .SelectMany(x => x.FareComponents ?? Array.Empty<GdsFareComponent>())
                                                      .Where(y => y?.FareBasisCode != null && fareBaseCodes.Any(z => y.FareBasisCode.StartsWith(z))).ToArray();

        // Components from fixed PQs have their ticket date cleared before the merge.
        foreach (GdsFareComponent fareComponent in fareComponentsF)
        {
            fareComponent.TicketDate = null;
        }

        // Ticketed components come first, so when the comparer treats two as equal, the ticketed
        // one is kept.
        GdsFareComponent[] fareComponents = fareComponentsT.Union(fareComponentsF, GdsFareComponentComparer.Default).ToArray();
        return fareComponents;
    }

    /// <summary>
    /// Lazily creates the shared set and stores it in the context, so every lookup using this
    /// context sees the same set.
    /// </summary>
    private static HashSet<string> GetCheckedInGdsFareComponents(DataContext context)
    {
        if (context[CheckedInGdsFareComponentsKey] is HashSet<string> fareComponents)
            return fareComponents;

        fareComponents = [];
        context[CheckedInGdsFareComponentsKey] = fareComponents;
        return fareComponents;
    }

    private static async Task<GdsFareBasisBrand> GetFareBasisBrandFromGdsAsync(DataContext context, GdsSession session, GdsFareComponent fareComponent, DateTime departureDate, bool reversePoints, string fareBaseCode, GdsFareRuleModifiers modifiers, CancellationToken ct)
    {
        HashSet<string> checkedFareComponents = GetCheckedInGdsFareComponents(context);
        // The signature combines the component hash, the date as yyyyMMdd, the reverse flag and
        // the fare basis code, which is empty when null. It is recorded before querying, so a
        // failed lookup is not retried either.
        string checkHash = $"{fareComponent.GetStringHash()}{departureDate:yyyyMMdd}{reversePoints}{fareBaseCode}";
        if (checkedFareComponents.Contains(checkHash))
            return null;
        checkedFareComponents.Add(checkHash);

        BrandIdentityTypeEnum brandIdentityType = GdsFareBasisBrand.UseBrandIdentityType(session.GDSType);
        // With no booking class on the component, the first character of the fare basis code is
        // used; null when both are null.
        string bookingClass = fareComponent.BookingClass ?? fareBaseCode?[0..1];
        // When the session's own GDS supports the lookup, its answer is returned as is, even if
        // null, and no other GDS is tried.
        if (GdsSession.CanGetFareBasisBrand(session.GDSType, brandIdentityType))
        {
            return await session.GetFareBasisBrandAsync(context, fareComponent, departureDate, reversePoints, fareBaseCode, bookingClass, brandIdentityType, modifiers, ct).ConfigureAwait(false);
        }

        // Otherwise each other GDS type that supports this brand identity type is tried in turn,
        // and the first non-null answer wins.
        foreach (GdsEnum gdsType in EVDEFEN.Travel.DataFabric.GdsBackendBase.PossibleGdsTypes)
        {
            if (gdsType == session.GDSType)
            {
                continue;
            }

            if (!GdsSession.CanGetFareBasisBrand(gdsType, brandIdentityType))
            {
                continue;
            }

            // A child context is created and disposed on each pass, so each attempt uses its own
            // context.
            await using DataContext childContext = new(context, false, false);
            List<GdsOfficeInfo> ticketingOffices = await GdsOfficeInfo.FindTicketingOfficesAsync(childContext, gdsType, ct).ConfigureAwait(false);
            // The first ticketing office's id is used as the PCC; null if none is found.
            string pcc = ticketingOffices?.FirstOrDefault()?.OfficeId;
            GdsSessionCreationResult checkSessionCreated = await GdsSession.GetOrCreateOpenedSessionAsync(childContext, gdsType, pcc, ct).ConfigureAwait(false);
            // A GDS whose session cannot be opened is skipped rather than ending the search.
            if (checkSessionCreated?.Ok != true)
            {
                continue;
            }

            GdsSession checkSession = checkSessionCreated.Session;
            GdsFareBasisBrand fareBasisBrand = await checkSession.GetFareBasisBrandAsync(childContext, fareComponent, departureDate, reversePoints, fareBaseCode, bookingClass, brandIdentityType, modifiers, ct).ConfigureAwait(false);
            if (fareBasisBrand != null)
            {
                return fareBasisBrand;
            }
        }

        // No GDS produced an answer.
        return null;
    }
}
