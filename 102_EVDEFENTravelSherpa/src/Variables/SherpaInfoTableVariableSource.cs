/*
 * Builds an HTML table of travel requirements for a booking by querying the Sherpa service and
 * laying out its reply in sections. OnGetTableAsync turns the booking's outbound flights into
 * request segments, and for a round trip its return flights as well. It derives one traveller per
 * nationality, sends one request per traveller and merges the replies with CombineResponses.
 * BuildTableFromResponse then picks the reply segment that matches each leg's final flight and
 * emits a header plus the sections enabled in InfoParts, using FillDocuments, FillTitleCell and
 * FillDescriptionCell for the cells. OnGetTableAsync writes _nationalityCountryCodes and
 * BuildTableFromResponse writes _includedDocs, and both carry state into the layout; any failure
 * falls back to the base table.
 */
using System.Text;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using static BrivoLio.Variables.TableVariableSourceBase<EVDEFEN.Travel.DataFabric.GdsBooking>;
using static BrivoLio.Variables.VariableSourceBase<EVDEFEN.Travel.DataFabric.GdsBooking, string>;
using static EVDEFEN.Travel.Sherpa.Helpers.SherpaContext;
using SherpaDataService = EVDEFEN.Travel.Sherpa;

namespace EVDEFEN.Travel.Sherpa.Variables
{
    /// <summary>
    /// Table variable source over a GdsBooking whose rows come from the Sherpa trip information
    /// reply; the public properties, given defaults in the constructor, control which sections,
    /// links and sources appear.
    /// </summary>
    public class SherpaInfoTableVariableSource : TableVariableSourceBase<GdsBooking>
    {
        /// <summary>
        /// Defaults are every section enabled, links and sources shown, travellers sent as not
        /// fully vaccinated, and nationality taken from the departure airport's country when no
        /// passenger carries one.
        /// </summary>
        public SherpaInfoTableVariableSource() : base("Sherpa info table", true, false)
        {
            // Document types kept in the forms and documents section. A document passes if any of
            // its own types is in this list; setting the property to null lets every document that
            // has a type list through.
            DocumentTypesToShow = new[] { "COVID_TEST_RESULT", "PASSENGER_LOCATOR_FORM", "HEALTH_DECLARATION", "MEDICAL_CERTIFICATE", "HEALTH_CERTIFICATE", "COVID_19_VACCINATION", "IMMUNITY_PROOF", "QUARANTINE_FORM", "EXEMPTION_FORM", "COVID_19_INSURANCE", "RE_ENTRY_PERMIT", "MOBILE_APP", "HEALTH_PASS" };
            ShowLinks = true;
            ShowSources = true;
            ForVaccinated = false;
            InfoParts = InfoPartsEnum.All;
            NationalitySource = NationalitySourceEnum.CountryOfOrigin;
            // Connections shorter than this many hours count as transit, and equal or longer ones
            // count as stopovers. Example: arriving 10:00 and leaving again 20:00 gives 10 hours,
            // below 12, so the first flight is transit.
            StopoverHours = 12;
        }

        /// <summary>
        /// Типы документов для отображения на сайте
        /// </summary>
        public string[] DocumentTypesToShow { get; set; }
        
        /// <summary>
        /// Показывать ссылки
        /// </summary>
        public bool ShowLinks { get; set; }
        /// <summary>
        /// Выводить ли ссылки на источники
        /// </summary>
        public bool ShowSources { get; set; }
        /// <summary>
        /// Запрашивать информацию для вакцинированных пассажиров
        /// </summary>
        public bool ForVaccinated { get; set; }
        /// <summary>
        /// Bit flags tested with a bitwise AND. Each section of the table is emitted only when its
        /// flag is set, so combining flags enables several sections.
        /// </summary>
        public InfoPartsEnum InfoParts { get; set; }
        /// <summary>
        /// Consulted only when no selected passenger has a nationality code. If the chosen source
        /// yields a blank value, the departure airport's country is used instead.
        /// </summary>
        public NationalitySourceEnum NationalitySource { get; set; }
        /// <summary>
        /// Pattern passed to SherpaHelper.GetNationalityFromRemark when NationalitySource is
        /// RemarkRegex.
        /// </summary>
        public string NationalityRegexString { get; set; }
        public int StopoverHours { get; set; }
        /// <summary>
        /// Included items of the merged reply. BuildTableFromResponse sets this at its start, and
        /// FillDocuments uses it as the lookup list when no explicit list is passed.
        /// </summary>
        private List<Included> _includedDocs;
        /// <summary>
        /// Distinct nationality values of the travellers sent in the last request. OnGetTableAsync
        /// writes this and the leg headers read it; it is overwritten on every call.
        /// </summary>
        private string[] _nationalityCountryCodes = null;

        public override VariableScope AllowedVariableScope => VariableScope.Contact;

        
        /// <summary>
        /// Builds the request, sends it once per traveller and turns the merged reply into table
        /// rows. An error list in any reply returns a single error cell, while a null reply or any
        /// exception is logged and returns whatever the base implementation yields.
        /// </summary>
        protected override async Task<TableRowsCollection> OnGetTableAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            try
            {
                // A passenger found in Data narrows the request to that passenger; null means all
                // passengers of the booking are used.
                var passenger = FindObject<GdsPassenger>(Data);
                var resultRoots = new List<Root>();

                // The connection is opened for the current UI culture and disposed asynchronously
                // once every traveller's request has completed.
                await using (var con = SherpaConnection.GetConnection(context, CultureDomainBase.ContextUICultureId))
                {
                    var request = new RqRoot();
                    var data = new RqData { Type = TypeEnum.TRIP };
                    // A booking whose destination equals its route end is sent as OUTBOUND,
                    // meaning one-way; any other booking is sent as ROUND_TRIP.
                    data.Attributes = new RequestAttributes { Category = (book.DestinationCode == book.EndRouteCode ? CategoryEnum.OUTBOUND : CategoryEnum.ROUND_TRIP) };
                    // With a return time, outbound flights are the real, not-missed segments
                    // departing before it; without one, they are the route segments from departure
                    // to destination. Both are ordered by UTC departure so that adjacent entries
                    // are consecutive connections.
                    var outFlightSegments = book.ReturnLocalTime != null ? 
                        book
                            .GetRealFlightSegments(context, false)
                            .Where(x => x.IsMissed == false && x.DepartureDateTime < book.ReturnLocalTime)
                            .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .ToArray() :
                        book
                            .GetRouteSegments(context, book.DepartureCode, book.DestinationCode, null, book.ReturnLocalTime)
                            .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .ToArray();
                    // A single list receives outbound and then return segments, so the request
                    // carries the whole trip in order.
                    data.Attributes.Segments = new List<RqSegment>();
                    for (int i = 0; i < outFlightSegments.Length; i++)
                    {
                        // Dates and times are sent as "yyyy-MM-dd" and "HH:mm" strings taken
                        // directly from the segment's departure and arrival values.
                        var segment = new RqSegment
                        {
                            SegmentType = SegmentTypeEnum.OUTBOUND,
                            Origin = new RqOrigin { AirportCode = outFlightSegments[i].DepartureCode },
                            DepartureDate = outFlightSegments[i].DepartureDateTime.ToString("yyyy-MM-dd"),
                            DepartureTime = outFlightSegments[i].DepartureDateTime.ToString("HH:mm"),
                            Destination = new RqDestination { AirportCode = outFlightSegments[i].ArrivalCode },
                            ArrivalDate = outFlightSegments[i].ArrivalDateTime.ToString("yyyy-MM-dd"),
                            ArrivalTime = outFlightSegments[i].ArrivalDateTime.ToString("HH:mm")
                        };

                        // A segment is marked TRANSIT only if it does not end at the destination,
                        // another segment follows, and the gap to that next departure is under
                        // StopoverHours. Example: with 12, arriving 09:00 and leaving 15:00 gives
                        // 6 hours, so transit; the last segment is never marked.
                        if (outFlightSegments[i].ArrivalCode != book.DestinationCode && i < outFlightSegments.Length - 1 &&
                            (outFlightSegments[i + 1].DepartureDateTime - outFlightSegments[i].ArrivalDateTime).TotalHours < StopoverHours)
                            segment.SegmentSubType = SegmentSubTypeEnum.TRANSIT;

                        data.Attributes.Segments.Add(segment);
                    }

                    // Return segments are added only for a round trip, matching the category
                    // chosen above.
                    if (book.DestinationCode != book.EndRouteCode)
                    {
                        // Real segments departing at or after the return time, the complement of
                        // the outbound filter, so each not-missed real segment falls on exactly
                        // one side.
                        var retFlightSegments = book.ReturnLocalTime != null ?
                            book
                                .GetRealFlightSegments(context, false)
                                .Where(x => x.IsMissed == false && x.DepartureDateTime >= book.ReturnLocalTime)
                                .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                                .ToArray() :
                            book
                                .GetRouteSegments(context, book.ReturnPlaceCode, book.EndRouteCode, null, book.ReturnLocalTime)
                                .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                                .ToArray();
                        // Return entries are appended after all outbound ones.
                        for (int i = 0; i < retFlightSegments.Length; i++)
                        {
                            var segment = new RqSegment
                            {
                                SegmentType = SegmentTypeEnum.RETURN,
                                Origin = new RqOrigin { AirportCode = retFlightSegments[i].DepartureCode },
                                DepartureDate = retFlightSegments[i].DepartureDateTime.ToString("yyyy-MM-dd"),
                                DepartureTime = retFlightSegments[i].DepartureDateTime.ToString("HH:mm"),
                                Destination = new RqDestination { AirportCode = retFlightSegments[i].ArrivalCode },
                                ArrivalDate = retFlightSegments[i].ArrivalDateTime.ToString("yyyy-MM-dd"),
                                ArrivalTime = retFlightSegments[i].ArrivalDateTime.ToString("HH:mm")
                            };

                            // Uses the same transit rule as the outbound leg, but measured against
                            // the route end instead of the destination.
                            if (retFlightSegments[i].ArrivalCode != book.EndRouteCode && i < retFlightSegments.Length - 1 &&
                                (retFlightSegments[i + 1].DepartureDateTime - retFlightSegments[i].ArrivalDateTime).TotalHours < StopoverHours)
                                segment.SegmentSubType = SegmentSubTypeEnum.TRANSIT;

                            data.Attributes.Segments.Add(segment);
                        }
                    }

                    // Either the single passenger from Data or all passengers loaded from the
                    // booking.
                    var passengers = passenger != null ? new[] { passenger } : await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

                    List<Traveller> travellers;
                    // When at least one passenger has a nationality code, one traveller is built
                    // per distinct non-blank code. Two-letter codes are sent as they are; others
                    // are resolved through Country.GetByCode to its ISOCode. Example: codes "FR",
                    // "FR" and one three-letter code give two travellers. Vaccination status
                    // follows ForVaccinated.
                    if (passengers.Any(x => !string.IsNullOrWhiteSpace(x.PersonInfo?.NationalityCountryCode)))
                    {
                        travellers = passengers
                            .Select(x => x.PersonInfo?.NationalityCountryCode)
                            .Where(x => !string.IsNullOrWhiteSpace(x))
                            .Distinct()
                            .Select(x => new Traveller
                            {
                                Vaccinations = new List<Vaccination> { new Vaccination { VaccineStatus = ForVaccinated ? VaccineStatusEnum.VACCINATION_COMPLETED : VaccineStatusEnum.VACCINATION_NOT_COMPLETED, VaccineType = VaccineTypeEnum.COVID_19 } },
                                Nationality = x.Length == 2 ? x : Country.GetByCode(context, x)?.ISOCode
                            })
                            .ToList();
                    }
                    else
                    {
                        // Without any passenger nationality, a single traveller is sent, and its
                        // nationality comes from the configured source.
                        string nationality;
                        switch (NationalitySource)
                        {
                            case NationalitySourceEnum.CountryOfOrigin:
                                // Country code of the first place found in the database for the
                                // departure code, searched with the 'A' argument.
                                nationality = (await Place.SearchInDbAsync(book.DepartureCode, context, 'A', ct).ConfigureAwait(false))
                                    ?.FirstOrDefault()?.CountryCode;
                                break;
                            case NationalitySourceEnum.CountryOfCreatingOffice:
                                // Country of the office info found for the booking's GDS type and
                                // CreationPcc.
                                nationality = (await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, book.CreationPcc, false, ct).ConfigureAwait(false))
                                    ?.GetCountryCode(context);
                                break;
                            case NationalitySourceEnum.RemarkRegex:
                                // The helper extracts the nationality from booking remarks using
                                // NationalityRegexString; passenger may be null at this point.
                                nationality = await SherpaHelper.GetNationalityFromRemark(context, book, passenger, NationalityRegexString, ct)
                                    .ConfigureAwait(false);
                                break;
                            default:
                                // An unknown source throws, and the outer catch turns this into
                                // the base table.
                                throw new ArgumentOutOfRangeException();
                        }

                        // Falls back to the departure airport's country. With CountryOfOrigin this
                        // repeats the same search, so the traveller can still end up with a blank
                        // nationality.
                        if (string.IsNullOrWhiteSpace(nationality))
                        {
                            var departurePlacesCollection = await Place.SearchInDbAsync(book.DepartureCode, context, 'A', ct).ConfigureAwait(false);
                            nationality = departurePlacesCollection?.FirstOrDefault()?.CountryCode;
                        }

                        travellers = new List<Traveller> { new Traveller
                        {
                            Vaccinations = new List<Vaccination> { new Vaccination { VaccineStatus = ForVaccinated ? VaccineStatusEnum.VACCINATION_COMPLETED : VaccineStatusEnum.VACCINATION_NOT_COMPLETED, VaccineType = VaccineTypeEnum.COVID_19 } },
                            Nationality = nationality
                        } };
                    }

                    // Distinct is applied again because resolving codes through Country can map
                    // different codes to the same value or to null.
                    _nationalityCountryCodes = travellers.Select(x => x.Nationality).Distinct().ToArray();
                    // One request is sent per traveller, reusing the same request and data
                    // objects. This works because each call is awaited before Travellers is
                    // replaced for the next traveller.
                    foreach (var traveller in travellers)
                    {
                        data.Attributes.Travellers = new List<Traveller> { traveller };
                        request.Data = data;

                        // A reply that carries errors is checked first; a null reply is handled
                        // after that.
                        var result = await con.GetTripInfoAsync(context, request, ct).ConfigureAwait(false);

                        // Errors in any reply end the whole method with one error cell listing the
                        // error titles, and replies already collected are discarded.
                        if (result != null && result.Errors != null && result.Errors.Any())
                        {
                            // Log
                            Serilog.Log.ForContext<SherpaInfoTableVariableSource>().Error(
                                "Error from Sherpa Status={Status}; Title={Title}; \nDetails={Details}",
                                string.Join(",", result.Errors.Select(x => x.Status)),
                                string.Join(",", result.Errors.Select(x => x.Title)),
                                string.Join(",", result.Errors.Select(x => x.Detail)));

                            var cells = new List<List<List<TableCell>>>
                            {
                                new List<List<TableCell>>
                                {
                                    new List<TableCell> { new($"Error form Sherpa service={string.Join(",", result.Errors.Select(x => x.Title))}") }
                                }
                            };
                            return new TableRowsCollection(cells);
                        }

                        // A null reply stops processing and falls back to the base table, again
                        // dropping replies already collected.
                        if (result == null)
                        {
                            // Log
                            Serilog.Log.ForContext<SherpaInfoTableVariableSource>().Error("Error Sherpa table info building");
                            return await base.OnGetTableAsync(context, book, ct);
                        }

                        resultRoots.Add(result);
                    }
                }

                // Replies are merged into one root before the table is laid out.
                return new TableRowsCollection(BuildTableFromResponse(context, book, CombineResponses(resultRoots)));
            }
            catch (Exception ex)
            {
                // Log
                Serilog.Log.ForContext<SherpaInfoTableVariableSource>().Error(ex, "Error Sherpa table info building");
                // Any exception, whether from request building, the service call or table layout,
                // is logged and replaced by the base table.
                return await base.OnGetTableAsync(context, book, ct);
            }
        }

        /// <summary>
        /// Merges the per-traveller replies into the first one, which is modified in place and
        /// returned. Null or empty input gives null, and a single reply is returned unchanged.
        /// </summary>
        private Root CombineResponses(List<Root> roots)
        {
            if (roots == null || roots.Any() == false)
                return null;
            if (roots.Count == 1)
                return roots.First();

            var result = roots.First();
            // Included items from every reply are concatenated, so the same id may appear more
            // than once; FillDocuments takes the first match per id.
            result.Included = roots.SelectMany(x => x.Included).ToList();
            // Segments of the first reply define the result; a segment present only in later
            // replies does not appear.
            foreach (var seg in result.Data.Attributes.Segments)
            {
                // Matching segments have equal origin and destination airport and country codes
                // across all replies. The segment itself matches too, so its own groupings are
                // kept.
                var similar =
                    roots
                        .Where(x => x.Data?.Attributes?.Segments?.Any() == true)
                        .SelectMany(x => x.Data.Attributes.Segments)
                        .Where(x => x.Origin.AirportCode == seg.Origin.AirportCode &&
                                    x.Origin.CountryCode == seg.Origin.CountryCode &&
                                    x.Destination.AirportCode == seg.Destination.AirportCode &&
                                    x.Destination.CountryCode == seg.Destination.CountryCode);
                // A missing summary is created so the merged groupings have somewhere to go.
                if (seg.Summary == null)
                    seg.Summary = new Summary();
                // Groupings are replaced by the concatenation over all matching segments. Example:
                // with two nationalities, the first reply's segment ends up holding the groupings
                // of both replies.
                seg.Summary.Groupings =
                    similar.Where(x => x.Summary?.Groupings?.Any() == true)
                        .SelectMany(x => x.Summary?.Groupings ?? new List<Grouping>())
                        .ToList();
            }

            return result;
        }

        /// <summary>
        /// Lays out the outbound leg and then the return leg, each as a header followed by the
        /// enabled sections that have content. Each section is a pair of cell lists: a left list
        /// holding one cell and a right list holding the content cells.
        /// </summary>
        private List<List<List<TableCell>>> BuildTableFromResponse(DataContext context, GdsBooking book, Root rootData)
        {
            var result = new List<List<List<TableCell>>>();

            // Must be set before any FillDocuments call that relies on the default lookup list.
            _includedDocs = rootData.Included;

            Segment segment;
            // Last outbound flight, the one reaching the destination, chosen with the same
            // selection as the request so that it lines up with a request segment.
            var outFlightSeg = book.ReturnLocalTime != null ?
                book
                    .GetRealFlightSegments(context, false)
                    .Where(x => x.IsMissed == false && x.DepartureDateTime < book.ReturnLocalTime)
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                    .LastOrDefault() :
                book
                    .GetRouteSegments(context, book.DepartureCode, book.DestinationCode, null, book.ReturnLocalTime)
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                    .LastOrDefault();
            if (outFlightSeg != null)
            {
                // A reply segment matches when each end agrees either by airport code or by the
                // ISO3 code of the flight place's country. A segment between the same countries is
                // therefore accepted even if the airports differ, and the first matching outbound
                // segment wins.
                segment = rootData.Data.Attributes.Segments.FirstOrDefault(x => 
                    x.SegmentType == SegmentTypeEnum.OUTBOUND &&
                    (outFlightSeg.DepartureCode == x.Origin.AirportCode ||
                     outFlightSeg.GetDeparturePlace(context)?.GetCountry(context)?.ISO3Code == x.Origin.CountryCode) &&
                    (outFlightSeg.ArrivalCode == x.Destination.AirportCode ||
                     outFlightSeg.GetArrivalPlace(context)?.GetCountry(context)?.ISO3Code == x.Destination.CountryCode)
                );
            }
            else
            {
                // Without any flight, the first outbound segment not marked as transit is used.
                segment = rootData.Data.Attributes.Segments.FirstOrDefault(x => x.SegmentType == SegmentTypeEnum.OUTBOUND && x.SegmentSubType == null);
            }
            // If no reply segment matches, the whole outbound part is omitted, while the return
            // part is still attempted.
            if (segment != null)
            {
                // Places that are not cities are replaced by their city for the header text.
                var departure = book.GetDeparture(context);
                if (departure?.PlaceType != PlaceTypeEnum.City)
                {
                    departure = departure?.GetCity(context);
                }
                var destination = book.GetDestination(context);
                if (destination?.PlaceType != PlaceTypeEnum.City)
                {
                    destination = destination?.GetCity(context);
                }

                // The header row holds a spacer cell and then the leg title with route and
                // departure date. When nationalities are known, it adds their country names; names
                // that cannot be found are dropped.
                result.Add(new List<List<TableCell>>
                {
                    new List<TableCell>
                    {
                        // Empty cell sized to the email logo width with top padding.
                        new("") { HtmlAlign = 0, ColSpan = 1, Width = ApplicationSettingsBase.EmailLogoWidth, TopPadding = 20 }
                    },
                    new List<TableCell>
                    {
                        new($"<big><b>Departure&nbsp;</b>from&nbsp;{departure?.EnglishName?.Localize()}&nbsp;to&nbsp;{destination?.EnglishName?.Localize()}&nbsp{book.DepartureLocalTime?.ToCCShortDateString()}" +
                            $"{(_nationalityCountryCodes is { Length: > 0 } ? $"<span style='color: #808080;font-size:92%;'> for passenger{(_nationalityCountryCodes.Length > 1 ? "s" : "")} from {string.Join(", ", _nationalityCountryCodes.Select(x => Country.GetByCode(context, x)?.Name).Where(x => !string.IsNullOrWhiteSpace(x)))}</span>" : "")}</big>")
                        { ColSpan = 1, TopPadding = 20 }
                    }
                });

                // Ids of items referenced by the chosen segment's VISAS groupings; null when the
                // segment has no summary or groupings.
                var visaRestrictions = segment.Summary?.Groupings?
                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.VISAS)
                        .SelectMany(x => x.Included)
                        .Select(x => x.Id)
                        .ToArray();
                // Each section needs both its InfoParts flag and at least one id; the title cell's
                // row span is the number of ids.
                if ((InfoParts & InfoPartsEnum.VisaInformation) == InfoPartsEnum.VisaInformation && visaRestrictions?.Any() == true)
                {
                    var visaRestrictionsCells = new List<List<TableCell>>();
                    visaRestrictionsCells.Add(new List<TableCell> { FillTitleCell("Visa restrictions", visaRestrictions.Count()) });
                    visaRestrictionsCells.Add(FillDocuments(visaRestrictions));
                    result.Add(visaRestrictionsCells);
                }

                // Destination travel restrictions follow the same flag-and-content check.
                var destinationTravelRestrictions = segment.Summary?.Groupings?
                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_TRAVEL_RESTRICTIONS)
                        .SelectMany(x => x.Included)
                        .Select(x => x.Id)?
                        .ToArray();
                if ((InfoParts & InfoPartsEnum.TravelRestrictions) == InfoPartsEnum.TravelRestrictions && destinationTravelRestrictions?.Any() == true)
                {
                    var travelRestrictionsCells = new List<List<TableCell>>();
                    travelRestrictionsCells.Add(new List<TableCell> { FillTitleCell("Travel restrictions", destinationTravelRestrictions.Count()) });
                    travelRestrictionsCells.Add(FillDocuments(destinationTravelRestrictions));
                    result.Add(travelRestrictionsCells);
                }

                // Destination and origin document groupings are shown together in one section.
                var destinationDocuments = segment.Summary?.Groupings?
                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_DOCUMENTS || x.Type == SherpaDataService.GroupingTypeEnum.ORIGIN_DOCUMENTS)
                        .SelectMany(x => x.Included)
                        .Select(x => x.Id)
                        .ToArray();
                // Resolves ids to included items and keeps only those whose document type list
                // intersects DocumentTypesToShow. Ids with no matching item give null, and the
                // pattern drops them.
                var documents = destinationDocuments?.Select(docId => rootData.Included.FirstOrDefault(doc => doc.Id == docId))
                    .Where(doc => doc is
                    {
                        Attributes.DocumentType: not null
                    } && (DocumentTypesToShow == null ||
                          DocumentTypesToShow.Any(showDoc => doc.Attributes.DocumentType.Any(docType => docType == showDoc)))).ToList();
                if ((InfoParts & InfoPartsEnum.FormsAndDocuments) == InfoPartsEnum.FormsAndDocuments && documents?.Any() == true)
                {
                    var destinationDocumentsCells = new List<List<TableCell>>();
                    destinationDocumentsCells.Add(new List<TableCell> { FillTitleCell("Forms and documents", documents.Count()) });
                    // All ids are passed, but the lookup is limited to the filtered documents, so
                    // ids that were filtered out produce no cell.
                    destinationDocumentsCells.Add(FillDocuments(destinationDocuments, documents));
                    result.Add(destinationDocumentsCells);
                }

                // Local restrictions and origin travel restrictions share the "Additional
                // information" section.
                var localRestrictions = segment.Summary?.Groupings?
                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.LOCAL_RESTRICTIONS || x.Type == SherpaDataService.GroupingTypeEnum.ORIGIN_TRAVEL_RESTRICTIONS)
                        .SelectMany(x => x.Included)
                        .Select(x => x.Id)
                        .ToArray();
                if ((InfoParts & InfoPartsEnum.AdditionalInformation) == InfoPartsEnum.AdditionalInformation && localRestrictions?.Any() == true)
                {
                    var localRestrictionsCells = new List<List<TableCell>>();
                    localRestrictionsCells.Add(new List<TableCell> { FillTitleCell("Additional information", localRestrictions.Count()) });
                    localRestrictionsCells.Add(FillDocuments(localRestrictions));
                    result.Add(localRestrictionsCells);
                }

                // Collects destination travel restrictions from every outbound segment marked
                // TRANSIT, deduplicated. The section is added whenever such segments exist, even
                // if they yield no ids.
                if ((InfoParts & InfoPartsEnum.TransitInformation) == InfoPartsEnum.TransitInformation)
                {
                    var outTransitSegments = rootData.Data.Attributes.Segments.Where(x => x.SegmentType == SegmentTypeEnum.OUTBOUND && x.SegmentSubType == SegmentSubTypeEnum.TRANSIT).ToList();
                    if (outTransitSegments?.Any() == true)
                    {
                        var outTransitRestrictionsCells = new List<List<TableCell>>();
                        var transitRestrictions = outTransitSegments.SelectMany(x => x.Summary?.Groupings?
                            .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_TRAVEL_RESTRICTIONS)
                            .SelectMany(x => x.Included)
                            .Select(x => x.Id) ?? Enumerable.Empty<string>()).Distinct().ToArray();
                        outTransitRestrictionsCells.Add(new List<TableCell> { FillTitleCell("Transit information", transitRestrictions.Length) });
                        outTransitRestrictionsCells.Add(FillDocuments(transitRestrictions));
                        result.Add(outTransitRestrictionsCells);
                    }
                }

                if ((InfoParts & InfoPartsEnum.StopoverInformation) == InfoPartsEnum.StopoverInformation)
                {
                    // Recomputes the outbound flights with the same selection that built the
                    // request.
                    var outFlightsSegments = book.ReturnLocalTime != null ?
                        book
                            .GetRealFlightSegments(context, false)
                            .Where(x => x.IsMissed == false && x.DepartureDateTime < book.ReturnLocalTime)
                            .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .ToArray() :
                        book
                            .GetRouteSegments(context, book.DepartureCode, book.DestinationCode, null, book.ReturnLocalTime)
                            .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .ToArray();
                    var stopoverSegs = new List<GdsFlightSegment>();
                    // The flight before a gap counts as a stopover when the gap to the next
                    // departure is at least StopoverHours, the complement of the transit rule.
                    // Example: arriving 08:00 and next leaving 22:00 is 14 hours, so with 12 the
                    // first flight is a stopover.
                    for (int i = 0; i < outFlightsSegments.Length - 1; i++)
                    {
                        if ((outFlightsSegments[i + 1].DepartureDateTime - outFlightsSegments[i].ArrivalDateTime).TotalHours >= StopoverHours)
                        {
                            stopoverSegs.Add(outFlightsSegments[i]);
                        }
                    }
                    // No stopover section appears when every connection is shorter than the
                    // threshold or the leg has a single flight.
                    if (stopoverSegs.Any())
                    {
                        var outStopoverRestrictionsCells = new List<List<TableCell>>();
                        // For each stopover flight, matching outbound reply segments (airport or
                        // country agreement, as above) contribute ids from all five restriction
                        // and document grouping types. The ids are deduplicated across stopovers.
                        var stopoverRestrictions = stopoverSegs
                            .SelectMany(seg =>
                                rootData.Data.Attributes.Segments.Where(x => 
                                    x.SegmentType == SegmentTypeEnum.OUTBOUND &&
                                    (seg.DepartureCode == x.Origin.AirportCode ||
                                     seg.GetDeparturePlace(context)?.GetCountry(context)?.ISO3Code == x.Origin.CountryCode) &&
                                    (seg.ArrivalCode == x.Destination.AirportCode ||
                                     seg.GetArrivalPlace(context)?.GetCountry(context)?.ISO3Code == x.Destination.CountryCode))
                                    .SelectMany(x => x.Summary?.Groupings?
                                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_TRAVEL_RESTRICTIONS ||
                                                    x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_DOCUMENTS ||
                                                    x.Type == SherpaDataService.GroupingTypeEnum.ORIGIN_DOCUMENTS ||
                                                    x.Type == SherpaDataService.GroupingTypeEnum.LOCAL_RESTRICTIONS ||
                                                    x.Type == SherpaDataService.GroupingTypeEnum.ORIGIN_TRAVEL_RESTRICTIONS)
                                        .SelectMany(x => x.Included)
                                        .Select(x => x.Id) ?? Enumerable.Empty<string>()))
                            .Distinct()
                            .ToArray();
                        // The title is singular for one stopover flight and plural otherwise.
                        outStopoverRestrictionsCells.Add(new List<TableCell>
                            { FillTitleCell($"Stopover{(stopoverSegs.Count == 1 ? "" : "s")} information", stopoverRestrictions.Length) });
                        outStopoverRestrictionsCells.Add(FillDocuments(stopoverRestrictions));
                        result.Add(outStopoverRestrictionsCells);
                    }
                }
            }


            // The return part exists only for round trips, as in the request.
            if (book.DestinationCode != book.EndRouteCode)
            {
                // Last return flight, the one reaching the route end.
                var retFlightSeg = book.ReturnLocalTime != null ?
                    book
                        .GetRealFlightSegments(context, false)
                        .Where(x => x.IsMissed == false && x.DepartureDateTime >= book.ReturnLocalTime)
                        .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                        .LastOrDefault() :
                    book
                        .GetRouteSegments(context, book.ReturnPlaceCode, book.EndRouteCode, null, book.ReturnLocalTime)
                        .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                        .LastOrDefault();
                Segment retSegment;
                if (retFlightSeg != null)
                {
                    // Same matching rule as for the outbound leg, restricted to RETURN segments.
                    retSegment = rootData.Data.Attributes.Segments.FirstOrDefault(x => 
                        x.SegmentType == SegmentTypeEnum.RETURN &&
                        (retFlightSeg.DepartureCode == x.Origin.AirportCode ||
                         retFlightSeg.GetDeparturePlace(context)?.GetCountry(context)?.ISO3Code == x.Origin.CountryCode) &&
                        (retFlightSeg.ArrivalCode == x.Destination.AirportCode ||
                         retFlightSeg.GetArrivalPlace(context)?.GetCountry(context)?.ISO3Code == x.Destination.CountryCode)
                    );
                }
                else
                {
                    retSegment = rootData.Data.Attributes.Segments.FirstOrDefault(x => x.SegmentType == SegmentTypeEnum.RETURN && x.SegmentSubType == null);
                }

                if (retSegment != null)
                {
                    // Here departure holds the route end city; the header reads from the
                    // destination back to it and is dated with the return time.
                    var departure = book.GetEndRoute(context);
                    if (departure?.PlaceType != PlaceTypeEnum.City)
                    {
                        departure = departure?.GetCity(context);
                    }
                    var destination = book.GetDestination(context);
                    if (destination?.PlaceType != PlaceTypeEnum.City)
                    {
                        destination = destination?.GetCity(context);
                    }

                    result.Add(new List<List<TableCell>>
                    {
                        new List<TableCell>
                        {
                            new("") { HtmlAlign = 0, ColSpan = 1, Width = ApplicationSettingsBase.EmailLogoWidth, TopPadding = 20 }
                        },
                        new List<TableCell>
                        {
                            new($"<big><b>Return&nbsp;</b>from&nbsp;{destination?.EnglishName?.Localize()}&nbsp;to&nbsp;{departure?.EnglishName?.Localize()}&nbsp{book.ReturnLocalTime?.ToCCShortDateString()}" +
                                $"{(_nationalityCountryCodes is { Length: > 0 } ? $"<span style='color: #808080;font-size:92%;'> for passenger{(_nationalityCountryCodes.Length > 1 ? "s" : "")} from {string.Join(", ", _nationalityCountryCodes.Select(x => Country.GetByCode(context, x)?.Name).Where(x => !string.IsNullOrWhiteSpace(x)))}</span>" : "")}</big>")
                            { ColSpan = 1, TopPadding = 20 }
                        }
                    });

                    // The return sections follow the same rules as the outbound ones, drawn from
                    // the return segment's summary.
                    var visaRestrictions = retSegment.Summary?.Groupings?
                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.VISAS)
                        .SelectMany(x => x.Included)
                        .Select(x => x.Id)
                        .ToArray();
                    if ((InfoParts & InfoPartsEnum.VisaInformation) == InfoPartsEnum.VisaInformation && visaRestrictions?.Any() == true)
                    {
                        var visaRestrictionsCells = new List<List<TableCell>>();
                        visaRestrictionsCells.Add(new List<TableCell> { FillTitleCell("Visa restrictions", visaRestrictions.Count()) });
                        visaRestrictionsCells.Add(FillDocuments(visaRestrictions));
                        result.Add(visaRestrictionsCells);
                    }

                    var destinationTravelRestrictions = retSegment.Summary?.Groupings?
                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_TRAVEL_RESTRICTIONS)
                        .SelectMany(x => x.Included)
                        .Select(x => x.Id)?.ToArray();
                    if ((InfoParts & InfoPartsEnum.TravelRestrictions) == InfoPartsEnum.TravelRestrictions && destinationTravelRestrictions?.Any() == true)
                    {
                        var travelRestrictionsCells = new List<List<TableCell>>();
                        travelRestrictionsCells.Add(new List<TableCell> { FillTitleCell("Travel restrictions", destinationTravelRestrictions.Count()) });
                        travelRestrictionsCells.Add(FillDocuments(destinationTravelRestrictions));
                        result.Add(travelRestrictionsCells);
                    }

                    var destinationDocuments = retSegment.Summary?.Groupings?
                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_DOCUMENTS || x.Type == SherpaDataService.GroupingTypeEnum.ORIGIN_DOCUMENTS)
                        .SelectMany(x => x.Included)
                        .Select(x => x.Id)
                        .ToArray();
                    var documents = destinationDocuments?.Select(docId => rootData.Included.FirstOrDefault(doc => doc.Id == docId))
                        .Where(doc => doc is
                        {
                            Attributes.DocumentType: not null
                        } && (DocumentTypesToShow == null ||
                              DocumentTypesToShow.Any(showDoc => doc.Attributes.DocumentType.Any(docType => docType == showDoc)))).ToList();
                    if ((InfoParts & InfoPartsEnum.FormsAndDocuments) == InfoPartsEnum.FormsAndDocuments && documents?.Any() == true)
                    {
                        var destinationDocumentsCells = new List<List<TableCell>>();
                        destinationDocumentsCells.Add(new List<TableCell> { FillTitleCell("Forms and documents", documents.Count()) });
                        destinationDocumentsCells.Add(FillDocuments(destinationDocuments, documents));
                        result.Add(destinationDocumentsCells);
                    }

                    var localRestrictions = retSegment.Summary?.Groupings?
                        .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.LOCAL_RESTRICTIONS || x.Type == SherpaDataService.GroupingTypeEnum.ORIGIN_TRAVEL_RESTRICTIONS)
                        .SelectMany(x => x.Included)
                        .Select(x => x.Id)
                        .ToArray();
                    if ((InfoParts & InfoPartsEnum.AdditionalInformation) == InfoPartsEnum.AdditionalInformation && localRestrictions?.Any() == true)
                    {
                        var localRestrictionsCells = new List<List<TableCell>>();
                        localRestrictionsCells.Add(new List<TableCell> { FillTitleCell("Additional information", localRestrictions.Count()) });
                        localRestrictionsCells.Add(FillDocuments(localRestrictions));
                        result.Add(localRestrictionsCells);
                    }

                    if ((InfoParts & InfoPartsEnum.TransitInformation) == InfoPartsEnum.TransitInformation)
                    {
                        // Transit ids here come only from RETURN segments marked TRANSIT.
                        var returnTransitSegments = rootData.Data.Attributes.Segments.Where(x => x.SegmentType == SegmentTypeEnum.RETURN && x.SegmentSubType == SegmentSubTypeEnum.TRANSIT).ToList();
                        if (returnTransitSegments?.Any() == true)
                        {
                            var retTransitRestrictionsCells = new List<List<TableCell>>();
                            var transitRestrictions = returnTransitSegments.SelectMany(x => x.Summary?.Groupings?
                                .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_TRAVEL_RESTRICTIONS)
                                .SelectMany(x => x.Included)
                                .Select(x => x.Id) ?? Enumerable.Empty<string>()).Distinct().ToArray();
                            retTransitRestrictionsCells.Add(new List<TableCell> { FillTitleCell("Transit information", transitRestrictions.Length) });
                            retTransitRestrictionsCells.Add(FillDocuments(transitRestrictions));
                            result.Add(retTransitRestrictionsCells);
                        }
                    }

                    if ((InfoParts & InfoPartsEnum.StopoverInformation) == InfoPartsEnum.StopoverInformation)
                    {
                        var retFlightsSegments = book.ReturnLocalTime != null ?
                            book
                                .GetRealFlightSegments(context, false)
                                .Where(x => x.IsMissed == false && x.DepartureDateTime >= book.ReturnLocalTime)
                                .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                                .ToArray() :
                            book
                                .GetRouteSegments(context, book.ReturnPlaceCode, book.EndRouteCode, null, book.ReturnLocalTime)
                                .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                                .ToArray();
                        var stopoverSegs = new List<GdsFlightSegment>();
                        // Applies the same stopover threshold to the return flights, matched below
                        // only against RETURN reply segments.
                        for (int i = 0; i < retFlightsSegments.Length - 1; i++)
                        {
                            if ((retFlightsSegments[i + 1].DepartureDateTime - retFlightsSegments[i].ArrivalDateTime).TotalHours >= StopoverHours)
                            {
                                stopoverSegs.Add(retFlightsSegments[i]);
                            }
                        }
                        if (stopoverSegs.Any())
                        {
                            var retStopoverRestrictionsCells = new List<List<TableCell>>();
                            var stopoverRestrictions = stopoverSegs
                                .SelectMany(seg =>
                                    rootData.Data.Attributes.Segments.Where(x => 
                                        x.SegmentType == SegmentTypeEnum.RETURN &&
                                        (seg.DepartureCode == x.Origin.AirportCode ||
                                         seg.GetDeparturePlace(context)?.GetCountry(context)?.ISO3Code == x.Origin.CountryCode) &&
                                        (seg.ArrivalCode == x.Destination.AirportCode ||
                                         seg.GetArrivalPlace(context)?.GetCountry(context)?.ISO3Code == x.Destination.CountryCode))
                                        .SelectMany(x => x.Summary?.Groupings?
                                            .Where(x => x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_TRAVEL_RESTRICTIONS ||
                                                        x.Type == SherpaDataService.GroupingTypeEnum.DESTINATION_DOCUMENTS ||
                                                        x.Type == SherpaDataService.GroupingTypeEnum.ORIGIN_DOCUMENTS ||
                                                        x.Type == SherpaDataService.GroupingTypeEnum.LOCAL_RESTRICTIONS ||
                                                        x.Type == SherpaDataService.GroupingTypeEnum.ORIGIN_TRAVEL_RESTRICTIONS)
                                            .SelectMany(x => x.Included)
                                            .Select(x => x.Id) ?? Enumerable.Empty<string>()))
                                .Distinct()
                                .ToArray();
                            retStopoverRestrictionsCells.Add(new List<TableCell>
                                { FillTitleCell($"Stopover{(stopoverSegs.Count == 1 ? "" : "s")} information", stopoverRestrictions.Length) });
                            retStopoverRestrictionsCells.Add(FillDocuments(stopoverRestrictions));
                            result.Add(retStopoverRestrictionsCells);
                        }
                    }
                }
            }

            

            return result;
        }

        /// <summary>
        /// Resolves ids against docsToShow, or against _includedDocs when that is null, and skips
        /// ids with no match. Items with equal title and description collapse into one cell, so
        /// duplicates from merged replies appear once. Cells follow the first appearance of each
        /// group.
        /// </summary>
        private List<TableCell> FillDocuments(string[] restrictions, List<Included> docsToShow = null)
        {
            var outCells = new List<TableCell>();
            foreach (var docGrp in restrictions
                         .Select(rid => (docsToShow ?? _includedDocs).FirstOrDefault(x => x.Id == rid))
                         .Where(doc => doc != null)
                         .GroupBy(doc => (title: doc.Attributes.Title, description: doc.Attributes.Description) ))
            {
                // Only the first item of each group is rendered.
                var cell = FillDescriptionCell(docGrp.FirstOrDefault());
                if (cell != null)
                    outCells.Add(cell);
            }

            return outCells;
        }

        /// <summary>
        /// Overload taking Document objects; it forwards their ids to the string-array version.
        /// </summary>
        private List<TableCell> FillDocuments(List<Document> restrictions, List<Included> docsToShow = null)
        {
            return FillDocuments(restrictions.Select(x => x.Id).ToArray(), docsToShow);
        }

        /// <summary>
        /// Bold localized title, with RowSpan set to the given count.
        /// </summary>
        private TableCell FillTitleCell(string title, int docsCount)
        {
            return new TableCell($"<b>{title.Localize()}</b>", 1, 1)
            {
                RowSpan = docsCount
            };
        }

        /// <summary>
        /// Null input yields null, which FillDocuments skips.
        /// </summary>
        private TableCell FillDescriptionCell(Included doc)
        {
            if (doc == null)
                return null;
            var documentInfoToDisplayBuilder = new StringBuilder();
            // The title is written in bold, then two line breaks, then the description with
            // newline characters turned into <br /> tags.
            documentInfoToDisplayBuilder.AppendLine(
                    $"<b>{doc.Attributes.Title}</b>")
                .Append("<br/><br/>")
                .Append(doc.Attributes.Description.Replace("\n", "<br />"));
            // Links are appended only when ShowLinks is on and at least one exists. Each is an
            // anchor that opens in a new window using the email link colour.
            if (ShowLinks && doc.Attributes.DocumentLinks?.Any() == true)
            {
                documentInfoToDisplayBuilder.AppendLine("<br /><br />");
                foreach (var link in doc.Attributes.DocumentLinks)
                {
                    // Link URL and title are inserted as they come in the reply.
                    documentInfoToDisplayBuilder
                        .AppendLine($"<a href=\"{link.Url}\" target=\"_blank\" style=\"color:{EmailSettings.EmailDefaultLinkColor}\">{link.Title}</a>");
                }
            }
            // A source link is appended only when ShowSources is on and the item has a source.
            if (ShowSources && doc.Attributes.Source != null)
            {
                documentInfoToDisplayBuilder.AppendLine("<br /><br />");
                documentInfoToDisplayBuilder
                    .AppendLine($"<a href=\"{doc.Attributes.Source.Url}\" target=\"_blank\" style=\"color:{EmailSettings.EmailDefaultLinkColor}\">{doc.Attributes.Source.Title}</a>");
            }

            // Cell holding the built HTML, created with the same two numeric arguments as the
            // title cell.
            return new TableCell(
                documentInfoToDisplayBuilder.ToString(),
                1, 1);
        }
    }
}
