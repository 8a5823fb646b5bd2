/*
 * Provides carrier records for listing, lookup, suggestion, editing and deletion by combining raw
 * SQL paging, object-fabric searches and per-carrier loads. A list page is built in two phases:
 * SQL from CarrierSqlCreator returns one page of carrier codes plus a total count, then each code
 * is loaded in parallel with its tags and last change, and the results are put back into the SQL
 * order. Detail, create and update paths move data between CarrierDto and the paired Carrier and
 * CarrierDetails objects, including web link slots taken from _webLinkKeys and ticket validity
 * rules that fall back to one default rule. Writes copy the DTO onto both objects, save the
 * carrier and then its details, and only then replace the carrier's tag set.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Services.Data;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Web.Services.Carriers.Data;
using CarrierSuggestion = EVDEFEN.Travel.Services.Carriers.Data.CarrierSuggestion;
using EVDEFEN.Travel.Services.Data;
using CarrierSqlCreator = EVDEFEN.Web.Services.Carriers.CarrierSqlCreator;

namespace EVDEFEN.Travel.Services.Carriers
{
    public static class CarrierService
    {
        #region Private constants

        /// <summary>
        /// Day count for the fallback ticket validity rule. That rule is counted from the issue
        /// date and is used when a carrier or DTO has no rules at all.
        /// </summary>
        private const int DefaultTicketValidityDays = 365;

        /// <summary>
        /// Fixed set and order of web link slots. GetWebLinks emits exactly one DTO per key, in
        /// this order, so a stored link whose key is not listed here never reaches a DTO.
        /// </summary>
        private static readonly string[] _webLinkKeys = new[]
        {
            "Wikipedia", "HomePage", "Contact", "OnlineCheckin", "CheckedBaggageAllowance",
            "HandBaggageAllowance", "ExcessBaggage", "SpecialBaggage", "BaggageClaim", "DisabilityAssistance", "Pets",
            "Meals", "SeatMap", "CustomLink1", "CustomLink2", "CustomLink3"
        };

        #endregion

        #region Public members

        /// <summary>
        /// Per-carrier load failures do not fail the call. They come back as messages in Errors,
        /// and Items then has fewer entries than the page's code list, while TotalCount still
        /// reflects the SQL count.
        /// </summary>
        public static async Task<PageItems<CarrierListItem>> GetListAsync
        (
            CarrierFilter filter,
            string search,
            string sortField,
            bool isDescending,
            int page,
            int pageSize,
            DataContext context,
            CancellationToken ct
        )
        {
            (IList<string> carrierCodeList, int totalCount) = await GetIdListAsync(filter, search, sortField, isDescending, page, pageSize, context, ct).ConfigureAwait(false);
            (IList<CarrierListItem> carrierListItems, IList<string> errors) = await GetListAsync(carrierCodeList, ct).ConfigureAwait(false);
            // TotalCount comes from the ID phase, not from the number of items that loaded
            // successfully.
            return new PageItems<CarrierListItem> {Items = carrierListItems, Errors = errors, TotalCount = totalCount};
        }

        /// <summary>
        /// Runs the page query and, when needed, the count query built by CarrierSqlCreator. The
        /// first column of each page row is read as a carrier code, and row order is kept.
        /// </summary>
        public static async Task<(IList<string>, int)> GetIdListAsync
        (
            CarrierFilter filter,
            string search,
            string sortField,
            bool isDescending,
            int page,
            int pageSize,
            DataContext context,
            CancellationToken ct
        )
        {
            var totalCount = 0;
            List<string> carrierCodeList = new ();
            // Both SQL strings are built before any database work so either one can be quoted in
            // the wrapping exception if its query fails.
            var (sqlGetList, sqlTotalCount) = CarrierSqlCreator.GetListSql(filter, search, sortField, isDescending, page, pageSize);
            // The same connection is reused for both queries. Only the commands and the reader are
            // disposed here.
            var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);

            try
            {
                await using var cmd = connection.Command(sqlGetList);
                // The long timeout applies only to the page query. The count command keeps its
                // default timeout.
                cmd.CommandTimeout = 300; // seconds
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    // A NULL first column makes GetString throw, and the catch below wraps that
                    // error together with the SQL text.
                    carrierCodeList.Add(reader.GetString(0));
                }
            }
            catch (Exception e)
            {
                // The original exception stays as the inner exception, and the message carries the
                // exact SQL that failed.
                throw new Exception("Receiving of carrier codes is failed. SQL={0}".FormatWith(sqlGetList), e);
            }

            // On page 1, a short page means every match already fits, so the count query is
            // skipped. With pageSize 20 and 7 rows, totalCount is 7. With exactly 20 rows, or on
            // any later page, the count query runs.
            if (page == 1 && carrierCodeList.Count < pageSize)
            {
                totalCount = carrierCodeList.Count;
            }
            else
            {
                try
                {
                    await using var cmd = connection.Command(sqlTotalCount);
                    var count = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                    // A null or DBNull scalar gives 0. Any other value is turned into a string and
                    // parsed as an int.
                    totalCount = count != null && count != DBNull.Value ? count.ToString().Parse<int>() : 0;
                }
                catch (Exception e)
                {
                    throw new Exception("Receiving of total count of carriers is failed. SQL={0}".FormatWith(sqlTotalCount), e);
                }
            }

            return (carrierCodeList, totalCount);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Starts one task per code, throttled by a semaphore, and each task uses its own
        /// DataContext. Results and error messages go into concurrent bags, and the final list is
        /// rebuilt in the input code order because bag order is arbitrary.
        /// </summary>
        private static async Task<(IList<CarrierListItem>, IList<string>)> GetListAsync
        (
            IList<string> carrierCodeList,
            CancellationToken ct
        )
        {
            ConcurrentBag<string> errorBag = new ();
            ConcurrentBag<CarrierListItem> resultBag = new ();
            int parallelism = GetParallelism();
            // Initial and maximum counts are equal, so at most this many carriers load at the same
            // moment.
            var semaphor = new SemaphoreSlim(parallelism, parallelism);
            // The caller's culture is captured before any task starts and is reapplied inside each
            // task through CultureDomain.
            var culture = Thread.CurrentThread.CurrentCulture;
            // Tag definitions are read once and shared by every task to build its tag DTOs.
            var allCarrierTags = DashboardSettings.CarrierTags.Tags;

            // Select is lazy. The tasks start when Task.WhenAll enumerates the sequence, so it
            // must be enumerated only once.
            IEnumerable<Task> tasks = carrierCodeList.Select
                (
                    async carrierCode =>
                    {
                        try
                        {
                            // The wait sits outside the inner try, so Release runs only after a
                            // successful wait. A cancellation while waiting lands in the outer
                            // catch and becomes an error entry.
                            await semaphor.WaitAsync(ct).ConfigureAwait(false);
                            try
                            {
                                using (new CultureDomain(culture))
                                {
                                    // Each task creates its own context, named after the carrier
                                    // code, and disposes it in the finally below.
                                    var context = DataContext.WebDataContext("Carrier \"{0}\" is requesting.".FormatWith(carrierCode));
                                    try
                                    {
                                        // Both hints are set before the first load so every read
                                        // in this task uses them.
                                        context.CacheUse = CacheUseHint.DataOnly;
                                        context.BackendHints = BackendHintEnum.NoShortCuts;
                                        // GetCarrierAsync throws when the code is not found, so a
                                        // missing carrier becomes an error entry instead of a list
                                        // item.
                                        Carrier carrier = await GetCarrierAsync(carrierCode, context, ct).ConfigureAwait(false);
                                        CarrierListItem listItem = new ()
                                        {
                                            Id = carrier.Id,
                                            Code = carrier.Code,
                                            DigitCode = carrier.DigitCode,
                                            Name = carrier.Name
                                        };

                                        // Tags are taken as of the current UTC time. Entries whose
                                        // tag definition is marked deleted are dropped after
                                        // conversion.
                                        List<EntityTag> tags = await EntityTagService.GetEntityTagsAsync(context, EntityType.Carrier, carrier.Id, DateTime.UtcNow, ct).ConfigureAwait(false);
                                        listItem.Tags = tags.Select(n => new EntityTagDto(n, allCarrierTags)).Where(n => !n.IsDeleted).ToList();


                                        // Get last updated info
                                        ChangeJournal lastChange = ChangeJournal.FindLastChange(context, new[] {typeof(Carrier), typeof(CarrierDetails)}, carrierCode);
                                        // The change journal is searched across both Carrier and
                                        // CarrierDetails for this code. With no entry, LastChanged
                                        // and LastChangedBy keep their defaults.
                                        if (lastChange != null)
                                        {
                                            listItem.LastChanged = lastChange.EventTimeUtc;
                                            listItem.LastChangedBy = lastChange.UserName;
                                        }

                                        // Only a fully built item is added, so a failure at any
                                        // earlier step leaves no partial item.
                                        resultBag.Add(listItem);
                                    }
                                    finally
                                    {
                                        if (context != null)
                                        {
                                            // Disposal happens in finally, so the context is
                                            // released on failure too.
                                            await context.DisposeAsync();
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // Releasing in finally keeps a failed carrier from permanently
                                // using up one of the parallel slots.
                                semaphor.Release();
                            }
                        }
                        catch (Exception e)
                        {
                            // Only the message goes back to the caller, while the full exception
                            // is logged. Error order does not match code order.
                            string error = e.GetOriginalExceptionMessage();
                            Serilog.Log
                                .ForContext(typeof(CarrierService))
                                .Error(e, "Getting \"{CarrierCode}\" carrier is failed", carrierCode);
                            errorBag.Add(error);
                        }
                    }
                );

            // This await does not fault on per-carrier errors, because every lambda catches
            // everything it throws.
            await Task.WhenAll(tasks).ConfigureAwait(false);
            List<CarrierListItem> result = new ();
            // Restores the SQL page order. For codes [LH, AF, BA] with a bag holding BA and LH,
            // the result is [LH, BA].
            foreach (string code in carrierCodeList)
            {
                CarrierListItem item = resultBag.FirstOrDefault(n => n.Code == code);
                if (item != null) result.Add(item);
            }

            // Errors are returned in bag order, which is arbitrary.
            return (result, errorBag.ToList());
        }

        private static int GetParallelism()
        {
            // Four slots per processor, capped at 10. One core gives 4, two cores give 8, and
            // three or more give 10.
            return Math.Min(Environment.ProcessorCount * 4, 10);
        }

        /// <summary>
        /// Each code is upper-cased and OR-combined into one Code equality filter. An empty list
        /// returns at once without a search.
        /// </summary>
        public static IList<Carrier> GetList(IList<string> carrierCodes, DataContext context)
        {
            if (!carrierCodes.Any()) return new List<Carrier>();

            List<BackendParameter> parameters = new ();
            List<BackendParameter> nameParameters = new ();
            foreach (string carrierCode in carrierCodes)
            {
                nameParameters.Add(new BackendParameter(nameof(Carrier.Code), carrierCode.ToUpper()));
            }

            parameters.Add(new BackendParameter(null, nameParameters, BackendParameterCompareEnum.CombineOR));

            return BrivoLio.ObjectFabric.SearchObjects<Carrier>(parameters, context);
        }

        /// <summary>
        /// Builds the create-form DTO: every link slot is present with no title or URL, and there
        /// is one default validity rule.
        /// </summary>
        public static CarrierDto GetNew()
        {
            CarrierDto dto = new ();
            dto.WebLinks = GetWebLinks();
            dto.TicketValidityRules = new[] {TicketValidityRuleDto.Create(GetDefaultTicketValidityRule())};

            return dto;
        }

        public static CarrierDto GetDetails(string carrierId, DataContext context)
        {
            // The id is upper-cased with ToSafeUpper before lookup, and the details are then read
            // through the loaded carrier.
            Carrier carrier = Carrier.GetCarrier(carrierId.ToSafeUpper(), context);
            CarrierDetails carrierDetails = carrier.GetDetails(context);

            return GetDetails(carrier, carrierDetails, context);
        }

        /// <summary>
        /// Mostly direct copies. The derived values are the joined GDS code strings, the credit
        /// card names, the merged link slots, the ordered validity rules and the tags.
        /// </summary>
        private static CarrierDto GetDetails(Carrier carrier, CarrierDetails carrierDetails, DataContext context)
        {
            // DisableEvenExchangeForMultiCarrier reads as false unless AllowEvenExchange is set.
            // GDS code arrays are joined with ", ", so ["A1","B2"] gives "A1, B2" and null stays
            // null. UpdateCarrier splits these strings back with SplitToArray, and credit card
            // flags round-trip through FlagToStrings and StringsToFlag.
            CarrierDto dto = new ()
            {
                Id = carrier.Id,
                Code = carrier.Code,
                DigitCode = carrier.DigitCode,
                Name = carrier.Name,
                RequireSecuredFlightInfo = carrier.RequireSecuredFlightInfo,
                RequireApisInfo = carrier.RequireApisInfo,
                OnlineCheckinStart = carrierDetails.OnlineCheckinStart,
                OnlineCheckinFinish = carrierDetails.OnlineCheckinFinish,
                Commission = carrierDetails.Commission,
                OverrideCommission = carrierDetails.OverrideCommission,
                AccountCodeString = carrierDetails.AccountCodeString,
                CorporateCodeString = carrierDetails.CorporateCodeString,
                AltCarriersString = carrierDetails.AltCarriersString,
                OverrideIssuingCarrier = carrierDetails.OverrideIssuingCarrier,
                AllowedCreditCards = EnumHelper.FlagToStrings(carrierDetails.AllowedCreditCards),
                AllowReValidation = carrierDetails.AllowReValidation,
                AllowEvenExchange = carrierDetails.AllowEvenExchange,
                DisableEvenExchangeForMultiCarrier = carrierDetails.AllowEvenExchange && carrierDetails.DisableEvenExchangeForMultiCarrier,
                MinVoidIntervalDaysBeforeDeparture = carrierDetails.MinVoidIntervalDaysBeforeDeparture,
                NoVoidFilter = carrierDetails.NoVoidFilter ?? new TicketFilter(), // it can't be null
                ExchangeTourCodeOneCarrier = carrierDetails.ExchangeTourCodeOneCarrier,
                ExchangeTourCodeVariousCarriers = carrierDetails.ExchangeTourCodeVariousCarriers,
                ExchangeEndorsementOneCarrier = carrierDetails.ExchangeEndorsementOneCarrier,
                ExchangeEndorsementVariousCarriers = carrierDetails.ExchangeEndorsementVariousCarriers,
                LogoUrl = CarrierLogoHelper.GetLogoRelativeUrl(carrier.Code),
                IconUrl = CarrierLogoHelper.GetIconRelativeUrl(carrier.Code),
                WebLinks = GetWebLinks(carrierDetails.GetWebLinks(context)),
                RefundWaiverCodes = carrierDetails.RefundWaiverCodes,
                RefundPenaltyConversionDate = carrierDetails.RefundPenaltyConversionDate,
                RefundPenaltyConversionType = carrierDetails.RefundPenaltyConversionType,
                OptimizationQuarantineCheckPeriod = carrierDetails.OptimizationQuarantineCheckPeriod,
                OptimizationQuarantinePeriod = carrierDetails.OptimizationQuarantinePeriod,
                HeadQuarterCityCode = carrierDetails.HeadQuarterCityCode,
                // IATA data
                YthFrom = carrierDetails.YthFrom,
                YthTo = carrierDetails.YthTo,
                AccountCodeStringAmadeus = carrierDetails.AccountCodesAmadeus != null ? string.Join(", ", carrierDetails.AccountCodesAmadeus) : null,
                CorporateCodeStringAmadeus = carrierDetails.CorporateCodesAmadeus != null ? string.Join(", ", carrierDetails.CorporateCodesAmadeus) : null,
                AccountCodeStringSabre = carrierDetails.AccountCodesSabre != null ? string.Join(", ", carrierDetails.AccountCodesSabre) : null,
                CorporateCodeStringSabre = carrierDetails.CorporateCodesSabre != null ? string.Join(", ", carrierDetails.CorporateCodesSabre) : null,
                AccountCodeStringGalileo = carrierDetails.AccountCodesGalileo != null ? string.Join(", ", carrierDetails.AccountCodesGalileo) : null,
                CorporateCodeStringGalileo = carrierDetails.CorporateCodesGalileo != null ? string.Join(", ", carrierDetails.CorporateCodesGalileo) : null,
                AccountCodeStringWorldspan = carrierDetails.AccountCodesWorldspan != null ? string.Join(", ", carrierDetails.AccountCodesWorldspan) : null,
                CorporateCodeStringWorldspan = carrierDetails.CorporateCodesWorldspan != null ? string.Join(", ", carrierDetails.CorporateCodesWorldspan) : null,
                Email1 = carrierDetails.Email1,
                Email2 = carrierDetails.Email2,
                Email3 = carrierDetails.Email3
            };

            // Rules are sorted by FromDateUtc ascending. Only a null rule array falls back to the
            // default rule; an empty array stays empty.
            dto.TicketValidityRules = carrierDetails.TicketValidityRules?
                .OrderBy(n => n.FromDateUtc)
                .Select(TicketValidityRuleDto.Create)
                .ToArray() ?? new[] {TicketValidityRuleDto.Create(GetDefaultTicketValidityRule())}; // default rule
            // Tags are read as of the current UTC time and converted against the configured
            // carrier tag definitions, without an IsDeleted filter.
            dto.Tags = EntityTagService.GetEntityTags(context, EntityType.Carrier, carrier.Id, DateTime.UtcNow)
                .Select(n => new EntityTagDto(n, DashboardSettings.CarrierTags.Tags)).ToList();
            return dto;
        }

        private static CarrierDetails.TicketValidityRule GetDefaultTicketValidityRule()
        {
            // Starting at DateTime.MinValue makes the rule cover any date. It allows 365 days from
            // the issue date, and the last argument is the current UTC time.
            return new(DateTime.MinValue, DefaultTicketValidityDays, TicketValidityRefPointEnum.IssueDate, DateTime.UtcNow);
        }

        /// <summary>
        /// Produces one DTO per key in _webLinkKeys order, with Name taken from the localized title
        /// resource. Title and Url are filled from the first stored link with the same key, so null
        /// input yields all empty slots.
        /// </summary>
        private static List<WebLinkDto> GetWebLinks(WebLink[] carrierWebLinks = null)
        {
            carrierWebLinks = carrierWebLinks ?? Array.Empty<WebLink>();
            List<WebLinkDto> result = new ();
            foreach (var webLinkKey in _webLinkKeys)
            {
                // Only the resource name is used here. The out type is needed by the call
                // signature but is ignored.
                var resourceName = WebLink.GetWebLinkTitleResourceName(webLinkKey, out var type);
                WebLinkDto linkDto = new ()
                {
                    LinkKey = webLinkKey,
                    Name = resourceName.GetString()
                };

                var link = carrierWebLinks.FirstOrDefault(n => n.LinkKey == webLinkKey);
                if (link != null)
                {
                    linkDto.Title = link.TitleText;
                    linkDto.Url = link.Url;
                }

                result.Add(linkDto);
            }

            return result;
        }

        /// <error>Carrier code is null or empty.</error>
        /// <error>Unable to create new Carrier: code "{0}" already exists.</error>
        /// <error>Saving of Carrier is failed.</error>
        /// <error>Saving of Carrier details is failed.</error>
        public static Carrier CreateCarrier(CarrierDto carrierDto, string userName)
        {
            // The uniqueness check below compares the code exactly as given, in a fresh context.
            // Steps then run in order: build, copy fields, save the carrier, save the details,
            // apply tags. Any failed save throws and skips every later step.
            if (carrierDto.Code.IsEmpty()) throw new ArgumentException("Carrier code is null or empty.");
            using (DataContext context = new ())
            {
                if (CarrierExists(carrierDto.Code, context)) throw new Exception("Unable to create new Carrier: code \"{0}\" already exists.".FormatWith(carrierDto.Code));

                Carrier carrier = new (editMode: true)
                {
                    Code = carrierDto.Code
                };

                // Details are created for the same code as the carrier.
                CarrierDetails carrierDetails = new (carrierDto.Code);

                // The private overload copies fields into memory and opens its own context for web
                // link changes. It does not save either object.
                UpdateCarrier(carrier, carrierDetails, carrierDto);

                if (!carrier.Save(context)) throw new Exception("Saving of Carrier is failed.");
                if (!carrierDetails.Save(context)) throw new Exception("Saving of Carrier details is failed.");

                // Tags are applied only after both saves succeed, using carrier.Id as read after
                // saving.
                UpdateCarrierTags(carrierDto.Tags, carrier.Id, userName);

                return carrier;
            }
        }

        /// <summary>
        /// Loads the carrier by Id, copies the DTO fields onto it and saves the carrier and its
        /// details, then replaces its tags.
        /// </summary>
        public static void UpdateCarrier(CarrierDto carrierDto, string userName, DataContext context)
        {
            // A null result, whether the object is missing or not a Carrier, is turned into an
            // exception that names the Id.
            Carrier carrier = ObjectFabric.GetObject(typeof(Carrier), carrierDto.Id, context, true) as Carrier;
            if (carrier == null) throw new Exception("Error on getting Carrier with Id \"" + carrierDto.Id + "\".");
            CarrierDetails carrierDetails = carrier.GetDetails(context);

            UpdateCarrier(carrier, carrierDetails, carrierDto);

            if (!carrier.Save(context)) throw new Exception("Saving of Carrier \"" + carrierDto.Code + "\" is failed.");
            if (!carrierDetails.Save(context)) throw new Exception("Saving of Carrier details is failed.");

            // Tags are keyed by the DTO's Id here, whereas CreateCarrier uses the saved carrier's
            // Id.
            UpdateCarrierTags(carrierDto.Tags, carrierDto.Id, userName);
        }

        /// <summary>
        /// Turns the DTO's tag list into a complete on/off state with one action per configured
        /// tag. With configured tags 1, 2 and 3 and a DTO holding only 2, the actions are 1 off, 2
        /// on and 3 off. DTO tags that are not configured are ignored.
        /// </summary>
        private static void UpdateCarrierTags(IList<EntityTagDto> tags, string carrierId, string userName)
        {
            var allTags = DashboardSettings.CarrierTags.Tags;
            var actions = allTags.Select
            (
                n => new TagAction
                {
                    TagId = n.Id,
                    State = tags.FirstOrDefault(m => m.TagId == n.Id) != null
                }
            ).ToArray();
            EntityTagService.ApplyTagActions(actions, EntityType.Carrier, new List<string> {carrierId}, userName, autoCreateRelatedTypeCard: false, allTags);
        }

        /// <summary>
        /// Copies every editable DTO field onto the carrier and its details in memory. Web links
        /// are removed and upserted through CarrierDetails calls that take the separate context
        /// opened here.
        /// </summary>
        private static void UpdateCarrier(Carrier carrier, CarrierDetails carrierDetails, CarrierDto carrierDto)
        {
            using (DataContext context = new ())
            {
                carrier.DigitCode = carrierDto.DigitCode;
                carrier.Name = carrierDto.Name;
                carrier.RequireApisInfo = carrierDto.RequireApisInfo;
                carrier.RequireSecuredFlightInfo = carrierDto.RequireSecuredFlightInfo;

                // A null check-in start or finish becomes the default value of its type.
                carrierDetails.OnlineCheckinStart = carrierDto.OnlineCheckinStart.GetValueOrDefault();
                carrierDetails.OnlineCheckinFinish = carrierDto.OnlineCheckinFinish.GetValueOrDefault();
                carrierDetails.Commission = carrierDto.Commission;
                carrierDetails.OverrideCommission = carrierDto.OverrideCommission;
                carrierDetails.AccountCodeString = carrierDto.AccountCodeString;
                carrierDetails.CorporateCodeString = carrierDto.CorporateCodeString;
                carrierDetails.AltCarriersString = carrierDto.AltCarriersString;
                carrierDetails.OverrideIssuingCarrier = carrierDto.OverrideIssuingCarrier;
                // Credit card names are combined back into a flag value, the reverse of
                // FlagToStrings in GetDetails.
                carrierDetails.AllowedCreditCards = EnumHelper.StringsToFlag<CreditCardTypeEnum>(carrierDto.AllowedCreditCards);
                carrierDetails.AllowReValidation = carrierDto.AllowReValidation;
                carrierDetails.AllowEvenExchange = carrierDto.AllowEvenExchange;
                // The same coupling as on read: DisableEvenExchangeForMultiCarrier is stored only
                // when AllowEvenExchange is true.
                carrierDetails.DisableEvenExchangeForMultiCarrier = carrierDto.AllowEvenExchange && carrierDto.DisableEvenExchangeForMultiCarrier;
                carrierDetails.MinVoidIntervalDaysBeforeDeparture = carrierDto.MinVoidIntervalDaysBeforeDeparture;
                carrierDetails.ExchangeTourCodeOneCarrier = carrierDto.ExchangeTourCodeOneCarrier;
                carrierDetails.ExchangeTourCodeVariousCarriers = carrierDto.ExchangeTourCodeVariousCarriers;
                carrierDetails.ExchangeEndorsementOneCarrier = carrierDto.ExchangeEndorsementOneCarrier;
                carrierDetails.ExchangeEndorsementVariousCarriers = carrierDto.ExchangeEndorsementVariousCarriers;
                carrierDetails.RefundWaiverCodes = carrierDto.RefundWaiverCodes;
                carrierDetails.RefundPenaltyConversionDate = carrierDto.RefundPenaltyConversionDate;
                carrierDetails.RefundPenaltyConversionType = carrierDto.RefundPenaltyConversionType;
                carrierDetails.OptimizationQuarantineCheckPeriod = carrierDto.OptimizationQuarantineCheckPeriod;
                carrierDetails.OptimizationQuarantinePeriod = carrierDto.OptimizationQuarantinePeriod;
                carrierDetails.HeadQuarterCityCode = carrierDto.HeadQuarterCityCode;
                // A null rule list stores the single default rule, while an empty list is stored
                // as empty.
                carrierDetails.TicketValidityRules = carrierDto.TicketValidityRules?.Select(n => n.ToRule()).ToArray() ?? new[] {GetDefaultTicketValidityRule()}; // default rule
                // NoVoidFilter is copied as given, so null can be stored here even though
                // GetDetails shows null as an empty filter.
                carrierDetails.NoVoidFilter = carrierDto.NoVoidFilter;

                // IATA data
                carrierDetails.YthFrom = carrierDto.YthFrom;
                carrierDetails.YthTo = carrierDto.YthTo;
                // Each joined string is split back into an array, the reverse of the ", " join in
                // GetDetails.
                carrierDetails.AccountCodesAmadeus = carrierDto.AccountCodeStringAmadeus.SplitToArray();
                carrierDetails.CorporateCodesAmadeus = carrierDto.CorporateCodeStringAmadeus.SplitToArray();
                carrierDetails.AccountCodesSabre = carrierDto.AccountCodeStringSabre.SplitToArray();
                carrierDetails.CorporateCodesSabre = carrierDto.CorporateCodeStringSabre.SplitToArray();
                carrierDetails.AccountCodesGalileo = carrierDto.AccountCodeStringGalileo.SplitToArray();
                carrierDetails.CorporateCodesGalileo = carrierDto.CorporateCodeStringGalileo.SplitToArray();
                carrierDetails.AccountCodesWorldspan = carrierDto.AccountCodeStringWorldspan.SplitToArray();
                carrierDetails.CorporateCodesWorldspan = carrierDto.CorporateCodeStringWorldspan.SplitToArray();
                carrierDetails.Email1 = carrierDto.Email1;
                carrierDetails.Email2 = carrierDto.Email2;
                carrierDetails.Email3 = carrierDto.Email3;
                // This mutates the caller's DTO. A slot whose URL is empty is dropped, which means
                // clearing a URL in the form deletes that link.
                carrierDto.WebLinks.RemoveAll(n => n.Url.IsEmpty());
                var webLinkCodes = carrierDto.WebLinks.Select(n => n.LinkKey).ToList();
                var links = carrierDetails.GetWebLinks(context);
                // Any stored link whose key is no longer among the remaining DTO links is removed.
                foreach (var link in links)
                {
                    if (carrierDto.WebLinks.All(l => l.LinkKey != link.LinkKey)) carrierDetails.RemoveWebLink(context, link.LinkKey);
                }

                // Every remaining link is upserted by key, together with its title resource name
                // and the short assembly-qualified name of the resource type.
                foreach (var link in carrierDto.WebLinks)
                {
                    var title = WebLink.GetWebLinkTitleResourceName(link.LinkKey, out var type);
                    carrierDetails.AddOrUpdateWebLink(context, link.LinkKey, type.AssemblyQualifiedShortName(), title, link.Title, link.Url);
                }
            }
        }

        /// <summary>
        /// Tags are deleted before the carrier, so they are removed even when DeleteObject returns
        /// false. The carrier id is upper-cased for deletion but not for tag deletion.
        /// </summary>
        public static bool DeleteCarrier(string carrierId, string userName)
        {
            using (DataContext context = new ())
            {
                EntityTagService.DeleteEntityTags(context, EntityType.Carrier, carrierId, userName);
                return ObjectFabric.DeleteObject(typeof(Carrier), carrierId.ToSafeUpper(), context);
            }
        }

        /// <summary>
        /// Opens its own context. Returns true when no carrier has exactly this code.
        /// </summary>
        public static bool CheckCarrierCodeUnique(string code)
        {
            using (DataContext dataContext = new ())
            {
                return !CarrierExists(code, dataContext);
            }
        }

        /// <summary>
        /// An equality search on Code as passed, with no upper-casing. A null id list counts as no
        /// match.
        /// </summary>
        private static bool CarrierExists(string code, DataContext dataContext)
        {
            List<BackendParameter> searchParams = new ();
            searchParams.Add(new BackendParameter(nameof(Carrier.Code), code));

            var ids = ObjectFabric.SearchIds(typeof(Carrier), searchParams, dataContext, false);
            return ids != null && ids.Any();
        }

        /// <summary>
        /// A throwing wrapper: a missing carrier becomes an exception that names the code, so
        /// callers never receive null.
        /// </summary>
        public static Carrier GetCarrier(string carrierCode, DataContext dataContext)
        {
            Carrier carrier = Carrier.GetCarrier(carrierCode, dataContext);
            if (carrier == null) throw new Exception("Unable to get \"{0}\" Carrier.".FormatWith(carrierCode));

            return carrier;
        }
        
        /// <summary>
        /// The async form of GetCarrier, with the same not-found exception.
        /// </summary>
        public static async Task<Carrier> GetCarrierAsync(string carrierCode, DataContext dataContext, CancellationToken ct)
        {
            Carrier carrier = await Carrier.GetCarrierAsync(carrierCode, dataContext, ct).ConfigureAwait(false);
            if (carrier == null) throw new Exception("Unable to get \"{0}\" Carrier.".FormatWith(carrierCode));

            return carrier;
        }

        /// <summary>
        /// Unlike GetCarrier this returns null when nothing matches, and it returns the first match
        /// if the search yields several.
        /// </summary>
        public static Carrier FindCarrier(string carrierCode, DataContext dataContext)
        {
            var carriers = FindCarriers(new[] {carrierCode}, dataContext);

            return carriers.Any() ? carriers[0] : null;
        }

        /// <summary>
        /// Searches by numeric digit code and returns the first match, or null when none exists.
        /// </summary>
        public static async Task<Carrier> FindCarrierAsync(int digitCode, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new (nameof(EVDEFEN.Travel.DataFabric.Carrier.DigitCode), digitCode)
            };

            var carriers = await ObjectFabric.SearchObjectsAsync<EVDEFEN.Travel.DataFabric.Carrier>(searchParams, context, ct: ct).ConfigureAwait(false);

            return carriers.Count > 0 ? carriers[0] : null;
        }

        /// <summary>
        /// Null or empty input returns an empty list without a search. Codes are used exactly as
        /// given, unlike GetList, which upper-cases them, and OfType drops any result that is not a
        /// Carrier.
        /// </summary>
        public static IList<Carrier> FindCarriers(string[] carrierCodes, DataContext dataContext)
        {
            if (carrierCodes == null || !carrierCodes.Any()) return new List<Carrier>();

            List<BackendParameter> nameParameters = new ();
            foreach (string carrierCode in carrierCodes)
            {
                nameParameters.Add(new BackendParameter(nameof(Carrier.Code), carrierCode));
            }
            List<BackendParameter> parameters = new ()
            {
                new BackendParameter(null, nameParameters, BackendParameterCompareEnum.CombineOR),
            };
            return ObjectFabric.SearchObjects(typeof(Carrier), parameters, dataContext).OfType<Carrier>().ToList();
        }

        /// <summary>
        /// With limit 0, or when fewer than limit tags come back, the fetched count is the total.
        /// With limit 50 and 12 tags, totalCount is 12, while 50 tags trigger a count query. Entity
        /// ids that resolve to no carrier are skipped, so the result can be shorter than
        /// totalCount.
        /// </summary>
        public static IList<Carrier> FindTagged(int tagId, int limit, DataContext context, out long totalCount)
        {
            IList<EntityTag> entityTags = EntityTagService.GetEntityTags(context, EntityType.Carrier, tagId, DateTime.UtcNow, limit: limit);
            totalCount = limit == 0 || entityTags.Count < limit ? entityTags.Count : EntityTagService.GetEntityTagCount(context, EntityType.Carrier, tagId, DateTime.UtcNow);

            List<Carrier> result = new ();
            for (var i = 0; i < entityTags.Count; i++)
            {
                Carrier r = ObjectFabric.GetObject<Carrier>(entityTags[i].EntityId, context);
                if (r != null) result.Add(r);
            }

            return result;
        }

        /// <summary>
        /// Builds one OR filter: a 1-character query matches codes containing it, a 2-character
        /// query matches the code exactly in upper case, a numeric query also matches the digit
        /// code, and every query matches names containing it. Results come back ordered by name and
        /// are then regrouped into exact code matches, then name-prefix matches, then the rest.
        /// </summary>
        public static IList<CarrierSuggestion> GetSuggestions(string query)
        {
            if (query.IsEmpty()) return new List<CarrierSuggestion>();
            List<BackendParameter> searchParams = new ();
            List<BackendParameter> nameParameters = new ();
            if (query.Length == 1)
            {
                // The Like pattern with % on both sides matches the character anywhere in the
                // code.
                nameParameters.Add(new BackendParameter("Code", "%" + query.ToUpper() + "%", BackendParameterCompareEnum.Like));
            }
            else if (query.Length == 2)
            {
                nameParameters.Add(new BackendParameter("Code", query.ToUpper()));
            }

            if (int.TryParse(query, out int digitCode))
            {
                nameParameters.Add(new BackendParameter("DigitCode", digitCode));
            }

            nameParameters.Add(new BackendParameter("Name", "%" + query + "%", BackendParameterCompareEnum.Like));
            searchParams.Add(new BackendParameter(null, nameParameters, BackendParameterCompareEnum.CombineOR));
            searchParams.Add(new BackendParameter("Name", "ASC", BackendParameterCompareEnum.Order));

            using (DataContext dataContext = new ())
            {
                var carriers = ObjectFabric.SearchObjects(typeof(Carrier), searchParams, dataContext).Cast<Carrier>();
                // The digit code is padded to three characters, so 57 becomes "057".
                List<CarrierSuggestion> suggestions = carriers.Select
                    (
                        n => new CarrierSuggestion
                        {
                            Code = n.Code,
                            DigitCode = n?.DigitCode.ToString().PadLeft(3, '0') ?? string.Empty,
                            Name = n.Name
                        }
                    ).ToList();
                List<CarrierSuggestion> result = new ();
                List<CarrierSuggestion> tmp = new ();
                foreach (CarrierSuggestion suggestion in suggestions)
                {
                    // Example query "af": code AF goes first, names starting with "af" follow, and
                    // other names containing "af" come last. Name order is kept within each group,
                    // except that Insert(0) reverses the order among several exact code matches.
                    if (suggestion.Code.IsNotEmpty() && suggestion.Code.EqualsIgnoreCase(query))
                        result.Insert(0, suggestion);
                    else if (suggestion.Name.IsNotEmpty() && suggestion.Name.StartsWith(query, StringComparison.InvariantCultureIgnoreCase)) result.Add(suggestion);
                    else tmp.Add(suggestion);
                }

                // Entries that matched neither the exact code nor the name prefix are appended
                // last.
                result.AddRange(tmp);

                return result;
            }
        }

        public static CarrierSuggestion GetSuggestion(string carrierCode, DataContext dataContext)
        {
            // GetCarrier throws when the code is missing, so carrier is never null below, and the
            // digit code is padded to three characters.
            Carrier carrier = GetCarrier(carrierCode, dataContext);
            CarrierSuggestion suggestion = new ()
            {
                Code = carrier.Code,
                DigitCode = carrier?.DigitCode.ToString().PadLeft(3, '0') ?? string.Empty,
                Name = carrier.Name
            };

            return suggestion;
        }
        #endregion
    }
}
