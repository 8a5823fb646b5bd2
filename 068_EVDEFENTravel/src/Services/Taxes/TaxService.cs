/*
 * Backs an administration layer for carriers and taxes, reading and writing them through
 * ObjectFabric searches, DataContext instances and tag services. The paged carrier list runs in
 * two stages. GetIdListAsync runs generated SQL to get one page of carrier codes and a total
 * count, and GetListAsync then loads each code in parallel into a list item with its tags. Carrier
 * details move between the Carrier and CarrierDetails entities and CarrierDto in both directions:
 * the private GetDetails maps entities to the DTO, and the private UpdateCarrier maps the DTO back
 * before the entities are saved and the tags reapplied. The tax methods look up taxes by id or
 * code and rank suggestions for a text query. The only static state is the fixed web link key
 * list.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Web.Services.Carriers.Data;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.Taxes.Data;

namespace EVDEFEN.Travel.Services.Taxes
{
    public static class TaxService
    {
        /// <summary>
        /// Builds one page of carrier list items. Carriers that fail to load do not fail the page;
        /// their messages come back in Errors, while TotalCount still reflects the SQL count.
        /// </summary>
        public static async Task<PageItems<CarrierListItem>> GetListAsync(
            CarrierFilter filter,
            string search, 
            string sortField, 
            bool isDescending, 
            int page, 
            int pageSize,
            DataContext context,
            CancellationToken ct)
        {
            // The codes arrive in the SQL sort order for the requested page, and the per-carrier
            // loader below keeps that order in its result.
            var (carrierCodeList, totalCount) = await GetIdListAsync(filter, search, sortField, isDescending, page, pageSize, context, ct).ConfigureAwait(false);

            var (carrierListItems, errors) = await GetListAsync(carrierCodeList, ct).ConfigureAwait(false);
            return new PageItems<CarrierListItem>
            {
                Items = carrierListItems,
                Errors = errors,
                TotalCount = totalCount
            };
        }

        /// <summary>
        /// Runs the list and count SQL produced by TaxSqlCreator on one connection and returns the
        /// page's carrier codes together with the total number of matches. Column 0 of each list
        /// row is read as a carrier code.
        /// </summary>
        public static async Task<(IList<string>, int)> GetIdListAsync(
            CarrierFilter filter,
            string search, 
            string sortField, 
            bool isDescending, 
            int page, 
            int pageSize,
            DataContext context,
            CancellationToken ct)
        {
            var totalCount = 0;
            var carrierCodeList = new List<string>();
            var (sqlGetList, sqlTotalCount) = TaxSqlCreator.GetListSql(
                filter, search, sortField, isDescending, page, pageSize);

            // Both the list command and the count command below run on this one connection.
            var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);
            try
            {
                await using (var cmd = connection.Command(sqlGetList))
                {
                    // CommandTimeout is in seconds, so the list query may run for up to five
                    // minutes. The count query keeps the default timeout.
                    cmd.CommandTimeout = 300;
                    await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            carrierCodeList.Add(reader.GetString(0));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is rethrown with the generated SQL in the message and the original
                // exception as the inner exception, so logs show which query failed.
                throw new Exception("Receiving of carrier codes is failed. SQL={0}".FormatWith(sqlGetList), ex);
            }
            
            // On the first page, fewer rows than pageSize means every match fits on this page, so
            // the row count is the total and the count query is skipped. Example: page 1 with
            // pageSize 20 and 7 rows gives a total of 7. Exactly 20 rows, or any later page, runs
            // the count query, because more matches may exist.
            if (page == 1 && carrierCodeList.Count < pageSize)
            {
                totalCount = carrierCodeList.Count;
            }
            else
            {
                try
                {
                    await using (var cmd = connection.Command(sqlTotalCount))
                    {
                        var count = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                        // A null or DBNull scalar gives 0. Any other value is converted through
                        // its string form to an int.
                        totalCount = count != null && count != DBNull.Value ? count.ToString().Parse<int>() : 0;
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Receiving of total count of carriers is failed. SQL={0}".FormatWith(sqlTotalCount), ex);
                }
            }
            return (carrierCodeList, totalCount);
        }

        /// <summary>
        /// Loads every code concurrently, capped by a semaphore, and returns the items in the same
        /// order as carrierCodeList along with the error messages. Codes that fail are left out of
        /// the items, so the list can be shorter than the input. Each failure is logged and adds
        /// one message to the errors.
        /// </summary>
        public static async Task<(IList<CarrierListItem>, IList<string>)> GetListAsync(IList<string> carrierCodeList, CancellationToken ct)
        {
            var errorBag = new ConcurrentBag<string>();
            var resultBag = new ConcurrentBag<CarrierListItem>();
            // Sets the most carriers that can be loading at once. See GetParallelism for the
            // numbers.
            var parallelism = GetParallelism();
            var semaphor = new SemaphoreSlim(parallelism, parallelism);
            // The caller's culture is read here, on the calling thread, and passed to
            // CultureDomain inside each task, because after an await a task may run on a pool
            // thread with a different culture.
            var culture = Thread.CurrentThread.CurrentCulture;
            // The tag definitions are read once and shared by all tasks to build each item's tag
            // DTOs.
            var allCarrierTags = DashboardSettings.CarrierTags.Tags;

            // Select is lazy, so the tasks start when Task.WhenAll enumerates them. Each one then
            // waits for a semaphore slot before it does any database work.
            var tasks = carrierCodeList.Select(async carrierCode =>
            {
                try
                {
                    // The wait sits outside the inner try/finally, so Release runs only after a
                    // slot was actually taken. A cancellation during the wait goes straight to the
                    // catch below and is recorded as an error for that code.
                    await semaphor.WaitAsync(ct).ConfigureAwait(false);
                    try
                    {
                        using (new CultureDomain(culture))
                        {
                            // Each carrier gets its own DataContext, created and disposed while
                            // the slot is held. This keeps the number of open contexts at or below
                            // the semaphore limit. The label carries the carrier code.
                            await using(var context = DataContext.WebDataContext("Carrier \"{0}\" is requesting.".FormatWith(carrierCode)))
                            {
                                context.CacheUse = CacheUseHint.SqlObjectAndSqlResult;
                                context.BackendHints = BackendHintEnum.NoDbCache;

                                // GetCarrierAsync throws for an unknown code, so that code ends up
                                // as an entry in the error list instead of a null item.
                                var carrier = await GetCarrierAsync(carrierCode, context, ct).ConfigureAwait(false);
                                
                                var carrierListItem = new CarrierListItem
                                {
                                    Id = carrier.Id,
                                    Code = carrier.Code,
                                    DigitCode = carrier.DigitCode,
                                    Name = carrier.Name
                                }; 
                                
                                // Tags are read as of the current UTC time.
                                var tags = await BrivoLio.Services.Tags.EntityTagService.GetEntityTagsAsync(
                                    context, EntityType.Carrier, carrier.Id, DateTime.UtcNow, ct, false).ConfigureAwait(false);
                                carrierListItem.Tags = tags.Select(n => new BrivoLio.Tags.Data.EntityTagDto(n, allCarrierTags)).ToList();
                                
                                resultBag.Add(carrierListItem);
                            } 
                        }
                    }
                    finally
                    {
                        semaphor.Release();
                    }
                }
                catch (Exception ex)
                {
                    // The message comes from Utils.GetOriginalExceptionMessage, while the log
                    // entry keeps the full exception and the carrier code as a structured
                    // property.
                    var error = Utils.GetOriginalExceptionMessage(ex);
                    Serilog.Log
                        .ForContext(typeof(TaxService))
                        .Error(ex, "Getting \"{CarrierCode}\" carrier is failed", carrierCode);
                    errorBag.Add(error);
                }
            });
            // Every lambda catches its own exceptions, so WhenAll completes normally even when
            // some carriers fail.
            await Task.WhenAll(tasks).ConfigureAwait(false);

            var result = new List<CarrierListItem>();
            // ConcurrentBag has no ordering, so the result is rebuilt by walking the input codes.
            // A code that appears twice in the input gets the first matching item for both
            // positions.
            foreach (var code in carrierCodeList)
            {
                var item = resultBag.FirstOrDefault(n => n.Code == code);
                if (item != null) result.Add(item);
            }

            return (result, errorBag.ToList());
        }

        /// <summary>
        /// Returns four tasks per logical processor, with a floor of 16. Example: 2 processors give
        /// max(8, 16) = 16, and 8 processors give max(32, 16) = 32.
        /// </summary>
        private static int GetParallelism()
        {
            return Math.Max(Environment.ProcessorCount * 4, 16);
        }
        
        /// <summary>
        /// Finds carriers whose Code equals any of the given codes, combined with OR. Each code is
        /// upper-cased before matching, unlike in FindCarriers. An empty list returns an empty
        /// result without a query. The list must not be null, because Any() throws on null.
        /// </summary>
        public static IList<Carrier> GetList(IList<string> carrierCodes, DataContext context)
        {
            if (!carrierCodes.Any())
                return new List<Carrier>();

            var searchParams = new List<BackendParameter>();
            var orList = new List<BackendParameter>();
            foreach (var code in carrierCodes)
            {
                orList.Add(new BackendParameter(nameof(Carrier.Code), code.ToUpper()));
            }
            searchParams.Add(new BackendParameter(null, orList, BackendParameterCompareEnum.CombineOR));

            return ObjectFabric.SearchObjects<Carrier>(searchParams, context, false);
        }

        /// <summary>
        /// Returns a blank DTO that still contains one entry per web link key, with localized names
        /// but no title or URL, so every link slot is present for a new carrier.
        /// </summary>
        public static CarrierDto GetNew()
        {
            return new CarrierDto
            {
                WebLinks = GetWebLinks()
            };
        }

        /// <summary>
        /// Upper-cases the id with ToSafeUpper, loads the carrier and throws if it is missing, then
        /// loads its details and maps both through the shared private GetDetails.
        /// </summary>
        public static async Task<CarrierDto> GetDetailsAsync(string carrierId, CancellationToken ct)
        {
            await using (var context = new DataContext())
            {
                var carrier = await Carrier.GetCarrierAsync(carrierId.ToSafeUpper(), context, ct);
                if (carrier == null)
                    throw new Exception("Error on getting Carrier with Id \"{0}\".".FormatWith(carrierId));

                var carrierDetails = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
                
                return GetDetails(carrier, carrierDetails, context);
            }
        }

        /// <summary>
        /// Synchronous counterpart of GetDetailsAsync. It uses the same upper-casing and the same
        /// mapping, with a context that is disposed after mapping.
        /// </summary>
        public static CarrierDto GetDetails(string carrierId)
        {
            using (var context = new DataContext())
            {
                var carrier = Carrier.GetCarrier(carrierId.ToSafeUpper(), context);
                var carrierDetails = carrier.GetDetails(context);
                return GetDetails(carrier, carrierDetails, context);
            }
        }

        /// <summary>
        /// Maps a carrier and its details into a DTO. DisableEvenExchangeForMultiCarrier is
        /// reported as true only when AllowEvenExchange is also true, and UpdateCarrier stores the
        /// same conjunction. Each per-system account or corporate code array is joined with ", ",
        /// and a null array stays null. UpdateCarrier splits these strings back into arrays with
        /// SplitToArray.
        /// </summary>
        private static CarrierDto GetDetails(Carrier carrier, CarrierDetails carrierDetails, DataContext context)
        {
            var carrierDto = new CarrierDto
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
                // Account
                AccountCodeString = carrierDetails.AccountCodeString,
                // Corporation
                CorporateCodeString = carrierDetails.CorporateCodeString,
                AltCarriersString = carrierDetails.AltCarriersString,
                OverrideIssuingCarrier = carrierDetails.OverrideIssuingCarrier,
                AllowedCreditCards = EnumHelper.FlagToStrings(carrierDetails.AllowedCreditCards),
                // Revalidation
                AllowReValidation = carrierDetails.AllowReValidation,
                // Even exchange
                AllowEvenExchange = carrierDetails.AllowEvenExchange, 
                DisableEvenExchangeForMultiCarrier = carrierDetails.AllowEvenExchange && carrierDetails.DisableEvenExchangeForMultiCarrier,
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
                //assingment Account Codes and Corporation on PCC 
                AccountCodeStringAmadeus = carrierDetails.AccountCodesAmadeus != null ? string.Join(", ", carrierDetails.AccountCodesAmadeus) : null,
                CorporateCodeStringAmadeus = carrierDetails.CorporateCodesAmadeus != null ? string.Join(", ", carrierDetails.CorporateCodesAmadeus) : null,
                AccountCodeStringSabre = carrierDetails.AccountCodesSabre != null ? string.Join(", ", carrierDetails.AccountCodesSabre) : null,
                CorporateCodeStringSabre = carrierDetails.CorporateCodesSabre != null ? string.Join(", ", carrierDetails.CorporateCodesSabre) : null,
                AccountCodeStringGalileo = carrierDetails.AccountCodesGalileo != null ? string.Join(", ", carrierDetails.AccountCodesGalileo) : null,
                CorporateCodeStringGalileo = carrierDetails.CorporateCodesGalileo != null ? string.Join(", ", carrierDetails.CorporateCodesGalileo) : null,
                AccountCodeStringWorldspan = carrierDetails.AccountCodesWorldspan != null ? string.Join(", ", carrierDetails.AccountCodesWorldspan) : null,
                CorporateCodeStringWorldspan = carrierDetails.CorporateCodesWorldspan != null ? string.Join(", ", carrierDetails.CorporateCodesWorldspan) : null
            };
            // Tags are read synchronously as of the current UTC time and built against the
            // configured carrier tag definitions.
            var entityTags = BrivoLio.Services.Tags.EntityTagService.GetEntityTags(context, EntityType.Carrier, carrier.Id, DateTime.UtcNow, false);
            carrierDto.Tags = entityTags.Select(n => new BrivoLio.Tags.Data.EntityTagDto(n, DashboardSettings.CarrierTags.Tags)).ToList();
            return carrierDto;
        }

        /// <summary>
        /// Fixes both the set and the order of web link slots. GetWebLinks always emits exactly
        /// these 16 keys in this order, so a stored link whose key is not listed here is never
        /// shown.
        /// </summary>
        private static readonly string[] _webLinkKeys = { "Wikipedia", "HomePage", "Contact", "OnlineCheckin", "CheckedBaggageAllowance", "HandBaggageAllowance", "ExcessBaggage", "SpecialBaggage", "BaggageClaim", "DisabilityAssistance", "Pets", "Meals", "SeatMap", "CustomLink1", "CustomLink2", "CustomLink3" };

        /// <summary>
        /// Builds one DTO per key in _webLinkKeys, with a localized Name from the key's title
        /// resource. Title and Url are copied from the stored link with the same key, if one
        /// exists. A null argument is treated as no stored links. Example: if only HomePage is
        /// stored, the result has 16 entries and only HomePage has a Url.
        /// </summary>
        private static List<WebLinkDto> GetWebLinks(WebLink[] carrierWebLinks = null)
        {
            carrierWebLinks = carrierWebLinks ?? Array.Empty<WebLink>();
            var webLinks = new List<WebLinkDto>();
            foreach (var webLinkKey in _webLinkKeys)
            {
                // The resource type from the out parameter is not needed for display.
                // UpdateCarrier uses it when it saves links.
                var titleResourceName = WebLink.GetWebLinkTitleResourceName(webLinkKey, out _);
                var webLink = new WebLinkDto
                {
                    LinkKey = webLinkKey,
                    Name = titleResourceName.GetString()
                };
                
                var carrierWebLink = carrierWebLinks.FirstOrDefault(n => n.LinkKey == webLinkKey);
                if (carrierWebLink != null)
                {
                    webLink.Title = carrierWebLink.TitleText;
                    webLink.Url = carrierWebLink.Url;
                }

                webLinks.Add(webLink);
            }
            return webLinks;
        }
       
        /// <summary>
        /// Rejects an empty code and any code that already exists, then creates a Carrier and a
        /// CarrierDetails for the same code and fills both from the DTO. It saves the carrier first
        /// and the details second. A Save that returns false throws at that point, so the later
        /// steps, including the tag update, do not run.
        /// </summary>
        public static Carrier CreateCarrier(CarrierDto carrierDto, string userName)
        {
            if (carrierDto.Code.IsEmpty()) throw new ArgumentException("Carrier code is null or empty.");
            
            using (var context = new DataContext())
            {
                if (CarrierExists(carrierDto.Code, context))
                    throw new Exception("Unable to create new Carrier: code \"{0}\" already exists.".FormatWith(carrierDto.Code));
                    
                var carrier = new Carrier(true)
                {
                    Code = carrierDto.Code, 
                };
                var carrierDetails = new CarrierDetails(carrierDto.Code);

                UpdateCarrier(carrier, carrierDetails, carrierDto);

                if (!carrier.Save(context, false))
                    throw new Exception("Saving of Carrier is failed.");
               
                if (!carrierDetails.Save(context, false))
                    throw new Exception("Saving of Carrier details is failed.");
                
                // The tags use carrier.Id, which is read only after both saves.
                UpdateCarrierTags(carrierDto.Tags, carrier.Id, userName);
                return carrier;
            }
        }

        /// <summary>
        /// Loads the carrier by the DTO's Id and throws if it is missing. It then overwrites every
        /// mapped field on the carrier and its details from the DTO, saves both, and reapplies the
        /// tags. Unlike CreateCarrier, it does not change the carrier's Code.
        /// </summary>
        public static void UpdateCarrier(CarrierDto carrierDto, string userName)
        {
            using (var context = new DataContext())
            {
                var carrier = ObjectFabric.GetObject(typeof(Carrier), carrierDto.Id, context) as Carrier;
                
                if (carrier == null) throw new Exception("Error on getting Carrier with Id \"{0}\".".FormatWith(carrierDto.Id));
                
                var carrierDetails = carrier.GetDetails(context);
                UpdateCarrier(carrier, carrierDetails, carrierDto);
                
                if (!carrier.Save(context, false))
                    throw new Exception("Saving of Carrier with code \"{0}\" is failed.".FormatWith(carrierDto.Code));
                if (!carrierDetails.Save(context, false))
                    throw new Exception("Saving of Carrier details is failed.");

                UpdateCarrierTags(carrierDto.Tags, carrierDto.Id, userName);
            }
        }

        /// <summary>
        /// Builds one action for every configured carrier tag. State is true when the DTO's tags
        /// contain that tag id and false otherwise, so a tag missing from the DTO is sent as an
        /// explicit false and is not simply left out. tags must not be null.
        /// </summary>
        private static void UpdateCarrierTags(IList<BrivoLio.Tags.Data.EntityTagDto> tags, string carrierId, string userName)
        {
            var tagList = DashboardSettings.CarrierTags.Tags;
            var tagActions = tagList.Select(n => new BrivoLio.Services.Data.TagAction
            {
                TagId = n.Id,
                State = tags.FirstOrDefault(m => m.TagId == n.Id) != null
            }).ToArray();
            BrivoLio.Services.Tags.EntityTagService.ApplyTagActions(tagActions, EntityType.Carrier,
                new List<string> { carrierId }, userName, false, tagList);
        }
        
        /// <summary>
        /// Copies the DTO into both entities. Null check-in start and finish values become the
        /// default of their type. Credit card names are converted to flags with StringsToFlag, and
        /// each per-system code string is split into an array. The stored web links are then made
        /// to match the DTO.
        /// </summary>
        private static void UpdateCarrier(Carrier carrier, CarrierDetails carrierDetails, CarrierDto carrierDto)
        {
            using (var context = new DataContext())
            {
                carrier.DigitCode = carrierDto.DigitCode;
                carrier.Name = carrierDto.Name;
                carrier.RequireApisInfo = carrierDto.RequireApisInfo;
                carrier.RequireSecuredFlightInfo = carrierDto.RequireSecuredFlightInfo;

                carrierDetails.OnlineCheckinStart = carrierDto.OnlineCheckinStart.GetValueOrDefault();
                carrierDetails.OnlineCheckinFinish = carrierDto.OnlineCheckinFinish.GetValueOrDefault();
                carrierDetails.Commission = carrierDto.Commission;
                carrierDetails.OverrideCommission = carrierDto.OverrideCommission;
                carrierDetails.AccountCodeString = carrierDto.AccountCodeString;
                carrierDetails.CorporateCodeString = carrierDto.CorporateCodeString;
                carrierDetails.AltCarriersString = carrierDto.AltCarriersString;
                carrierDetails.OverrideIssuingCarrier = carrierDto.OverrideIssuingCarrier;
                carrierDetails.AllowedCreditCards = EnumHelper.StringsToFlag<CreditCardTypeEnum>(carrierDto.AllowedCreditCards);
                carrierDetails.AllowReValidation = carrierDto.AllowReValidation;
                carrierDetails.AllowEvenExchange = carrierDto.AllowEvenExchange;
                carrierDetails.DisableEvenExchangeForMultiCarrier = carrierDto.AllowEvenExchange && carrierDto.DisableEvenExchangeForMultiCarrier;
                carrierDetails.ExchangeTourCodeOneCarrier = carrierDto.ExchangeTourCodeOneCarrier;
                carrierDetails.ExchangeTourCodeVariousCarriers = carrierDto.ExchangeTourCodeVariousCarriers;
                carrierDetails.ExchangeEndorsementOneCarrier = carrierDto.ExchangeEndorsementOneCarrier;
                carrierDetails.ExchangeEndorsementVariousCarriers = carrierDto.ExchangeEndorsementVariousCarriers;
                carrierDetails.RefundWaiverCodes = carrierDto.RefundWaiverCodes;
                carrierDetails.RefundPenaltyConversionDate = carrierDto.RefundPenaltyConversionDate;
                carrierDetails.RefundPenaltyConversionType = carrierDto.RefundPenaltyConversionType;
                carrierDetails.OptimizationQuarantineCheckPeriod = carrierDto.OptimizationQuarantineCheckPeriod;
                carrierDetails.OptimizationQuarantinePeriod = carrierDto.OptimizationQuarantinePeriod;
                //assignment Account Codes and Corp codes for PCCs
                carrierDetails.AccountCodesAmadeus = carrierDto.AccountCodeStringAmadeus.SplitToArray();
                carrierDetails.CorporateCodesAmadeus = carrierDto.CorporateCodeStringAmadeus.SplitToArray();
                carrierDetails.AccountCodesSabre = carrierDto.AccountCodeStringSabre.SplitToArray();
                carrierDetails.CorporateCodesSabre = carrierDto.CorporateCodeStringSabre.SplitToArray();
                carrierDetails.AccountCodesGalileo = carrierDto.AccountCodeStringGalileo.SplitToArray();
                carrierDetails.CorporateCodesGalileo = carrierDto.CorporateCodeStringGalileo.SplitToArray();
                carrierDetails.AccountCodesWorldspan = carrierDto.AccountCodeStringWorldspan.SplitToArray();
                carrierDetails.CorporateCodesWorldspan = carrierDto.CorporateCodeStringWorldspan.SplitToArray();

                // Links with an empty Url are removed from the caller's DTO list first. A slot
                // cleared in the form therefore counts as absent and is deleted from the stored
                // links below.
                carrierDto.WebLinks.RemoveAll(n => n.Url.IsEmpty());
                var linkKeys = carrierDto.WebLinks.Select(n => n.LinkKey).ToList();
                var currentWebLinks = carrierDetails.GetWebLinks(context);
                // Removes each stored link whose key no longer appears among the remaining DTO
                // links. Example: if HomePage and Pets are stored and the DTO gives a URL only for
                // HomePage, Pets is removed.
                foreach (var link in currentWebLinks)
                {
                    if (carrierDto.WebLinks.All(l => l.LinkKey != link.LinkKey))
                        carrierDetails.RemoveWebLink(context, link.LinkKey);
                }
                // Adds or updates each remaining link together with its title resource name and
                // the short assembly-qualified name of the resource type, plus the title and URL
                // as entered.
                foreach (var link in carrierDto.WebLinks)
                {
                    var titleResourceName = WebLink.GetWebLinkTitleResourceName(link.LinkKey, out var resourceType);
                    
                    carrierDetails.AddOrUpdateWebLink(context, link.LinkKey, resourceType.AssemblyQualifiedShortName(), titleResourceName, link.Title, link.Url);
                }
            }
        }

        /// <summary>
        /// Deletes the carrier's tags first and then the carrier, and returns the delete result.
        /// The tags are removed using the id as given, while the object is deleted by the
        /// upper-cased id.
        /// </summary>
        public static bool DeleteCarrier(string carrierId, string userName)
        {
            using (var context = new DataContext())
            {
                BrivoLio.Services.Tags.EntityTagService.DeleteEntityTags(context, EntityType.Carrier, carrierId, userName);
                return ObjectFabric.DeleteObject(typeof(Carrier), carrierId.ToSafeUpper(), context);
            }
        }

        /// <summary>
        /// Returns true when no carrier with this exact code exists.
        /// </summary>
        public static bool CheckCarrierCodeUnique(string code)
        {
            using (var context = new DataContext())
            {
                return !CarrierExists(code, context);
            }
        }

        /// <summary>
        /// Matches Code by equality. A null or empty id result means the code is not present.
        /// </summary>
        private static bool CarrierExists(string code, DataContext dataContext)
        {
            var searchParams = new List<BackendParameter>();
            searchParams.Add(new BackendParameter(nameof(Carrier.Code), code));
            
            var carrierIds = ObjectFabric.SearchIds(typeof(Carrier), searchParams, dataContext, false);
            return carrierIds != null && carrierIds.Any();
        }

        /// <summary>
        /// Returns whatever GetObject yields for the id. GetTax below is the variant that throws
        /// when nothing is found.
        /// </summary>
        public static Tax FindTax(string taxId, DataContext context)
        {
            return ObjectFabric.GetObject<Tax>(taxId, context);
        }

        public static Tax GetTax(string taxId, DataContext context)
        {
            var tax = FindTax(taxId, context);
            if (tax == null) throw new Exception("Unable to get tax with Id \"" + taxId + "\".");

            return tax;
        }

        /// <summary>
        /// One code can match several taxes. They are ordered by Country ascending and the first is
        /// returned, or null if none match. An empty code throws.
        /// </summary>
        public static Tax FindTaxByCode(string taxCode, DataContext context)
        {
            if (taxCode.IsEmpty()) throw new Exception("\"taxCode\" is empty.");

            var searchParams = new List<BackendParameter>
            {
                new BackendParameter(nameof(Tax.Code), taxCode),
                new BackendParameter(nameof(Tax.Country), "ASC", BackendParameterCompareEnum.Order)
            };

            return ObjectFabric.SearchObjects<Tax>(searchParams, context).FirstOrDefault();
        }
        
        /// <summary>
        /// Throwing wrapper around Carrier.GetCarrierAsync. Callers never receive null, which lets
        /// GetListAsync count a missing carrier as an error.
        /// </summary>
        public static async Task<Carrier> GetCarrierAsync(string carrierCode, DataContext dataContext, CancellationToken ct)
        {
            var carrier = await Carrier.GetCarrierAsync(carrierCode, dataContext, ct).ConfigureAwait(false);
            if (carrier == null)
                throw new Exception("Unable to get \"{0}\" Carrier.".FormatWith(carrierCode));

            return carrier;
        }  
        
        /// <summary>
        /// Matches the code as given, without upper-casing, and returns the first match or null.
        /// </summary>
        public static Carrier FindCarrier(string carrierCode, DataContext dataContext)
        {
            var carrier = FindCarriers(new[] { carrierCode }, dataContext);
            return carrier.Any() ? carrier[0] : null;
        }

        /// <summary>
        /// Returns the first carrier with this DigitCode, or null. No sort order is requested, so
        /// with several matches the one returned depends on the search.
        /// </summary>
        public static async Task<Carrier> FindCarrierAsync(int digitCode, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter(nameof(Carrier.DigitCode), digitCode)
            };
            var carriers = await ObjectFabric.SearchObjectsAsync<Carrier>(searchParams, context, false, ct).ConfigureAwait(false);
            return carriers.Count > 0 ? carriers[0] : null; 
        }

        /// <summary>
        /// Null or empty input returns an empty list without a query. The codes are matched as
        /// given, not upper-cased as in GetList.
        /// </summary>
        public static IList<Carrier> FindCarriers(string[] carrierCodes, DataContext dataContext)
        {
            if (carrierCodes == null || !carrierCodes.Any()) return new List<Carrier>();

            var searchParams = new List<BackendParameter>();
            var orList = new List<BackendParameter>();
            foreach (var code in carrierCodes)
            {
                orList.Add(new BackendParameter(nameof(Carrier.Code), code));
            }
            searchParams.Add(new BackendParameter(null, orList, BackendParameterCompareEnum.CombineOR));

            return ObjectFabric.SearchObjects(typeof(Carrier), searchParams, dataContext).OfType<Carrier>().ToList();
        }
        
        /// <summary>
        /// Loads up to limit tag links. When limit is non-zero and was reached, a separate count
        /// query supplies the real total; otherwise the total is the number of links read. Example:
        /// limit 50 with 50 links runs the count query, while 30 links gives 30. A tagged id with
        /// no carrier object is skipped, so the list can be shorter than totalCount.
        /// </summary>
        public static IList<Carrier> FindTagged(int tagId, int limit, DataContext context, out long totalCount)
        {
            var entityTags = BrivoLio.Services.Tags.EntityTagService.GetEntityTags(context, EntityType.Carrier, tagId, DateTime.UtcNow, false, limit);
            totalCount = limit != 0 && entityTags.Count >= limit
                ? BrivoLio.Services.Tags.EntityTagService.GetEntityTagCount(context, EntityType.Carrier, tagId, DateTime.UtcNow, false)
                : entityTags.Count;
            
            var carriers = new List<Carrier>();
            for (var i = 0; i < entityTags.Count; i++)
            {
                var carrier = ObjectFabric.GetObject<Carrier>(entityTags[i].EntityId, context);
                if (carrier != null) carriers.Add(carrier);
            }
            return carriers;
        }
        
        /// <summary>
        /// Always matches ShortName with a LIKE on the query as typed. A one-character query also
        /// matches Code with a LIKE on the upper-cased query, a two-character query matches Code
        /// exactly after upper-casing, and longer queries match ShortName only. Results are sorted
        /// by Code ignoring case and cut to maxCount before they are ranked. An empty query returns
        /// an empty list.
        /// </summary>
        public static IList<TaxSuggestion> GetSuggestions(string query, int maxCount)
        {
            if (query.IsEmpty()) return new List<TaxSuggestion>();

            var searchParams = new List<BackendParameter>();
            var orList = new List<BackendParameter>();
            if (query.Length == 1)
            {
                orList.Add(new BackendParameter(nameof(Tax.Code), "%" + query.ToUpper().ToSafeLike() + "%", BackendParameterCompareEnum.Like));
            }
            else if (query.Length == 2)
            {
                orList.Add(new BackendParameter(nameof(Tax.Code), query.ToUpper()));
            }
            
            orList.Add(new BackendParameter(nameof(Tax.ShortName), "%" + query.ToSafeLike() + "%", BackendParameterCompareEnum.Like));
            
            searchParams.Add(new BackendParameter(null, orList, BackendParameterCompareEnum.CombineOR));
            searchParams.Add(new BackendParameter(nameof(Tax.Code), "ASC", BackendParameterCompareEnum.OrderIgnoreCase));

            using (var context = new DataContext())
            {
                var taxes = ObjectFabric.SearchObjects(typeof(Tax), searchParams, context).Cast<Tax>().Select(n =>
                    new TaxSuggestion
                    {
                        Code = n.Code,
                        Name = n.Name
                    }).Distinct().Take(maxCount).ToList();
                
                var taxArr = new List<TaxSuggestion>();
                var tax2 = new List<TaxSuggestion>();
                // Ranks the results into three groups. Exact code matches come first, and
                // Insert(0) puts later exact matches ahead of earlier ones. Names starting with
                // the query come next, in code order, and everything else follows. Example: for
                // "GB", a tax with code "GB" is first, then names starting with "Gb".
                foreach (var tax in taxes)
                {
                    if (tax.Code.IsNotEmpty() && tax.Code.EqualsIgnoreCase(query))
                        taxArr.Insert(0, tax);
                    else if (tax.Name.IsNotEmpty() && tax.Name.StartsWith(query, StringComparison.InvariantCultureIgnoreCase))
                        taxArr.Add(tax);
                    else tax2.Add(tax);
                }
                taxArr.AddRange(tax2);
                return taxArr;
            }
        }

        /// <summary>
        /// Returns a code and name suggestion for the first tax with this code, or null if there is
        /// none. An empty code throws inside FindTaxByCode.
        /// </summary>
        public static TaxSuggestion GetSuggestion(string taxCode, DataContext context)
        {
            var tax = FindTaxByCode(taxCode, context);
            if (tax == null) return null;
            var suggestion = new TaxSuggestion
            {
                Code = tax.Code,
                Name = tax.Name,
            };
            return suggestion;
        }
        
        /// <summary>
        /// Returns one DTO for each distinct ShortName and Country pair among the taxes with this
        /// code. The code comes from the group's first tax, and all of them share taxCode. An empty
        /// code throws.
        /// </summary>
        public static IList<TaxDto> GetByCode(string taxCode, DataContext context)
        {
            if (taxCode.IsEmpty()) throw new Exception("\"taxCode\" is empty.");

            var searchParams = new List<BackendParameter>
            {
                new BackendParameter(nameof(Tax.Code), taxCode),
            };

            var responseTaxes = ObjectFabric.SearchObjects<Tax>(searchParams, context).GroupBy(n => new {n.ShortName, n.Country}).Select(g =>
                    new TaxDto
                    {
                        Code = g.First().Code,
                        Name = g.Key.ShortName,
                        CountryCode = g.Key.Country
                    })
                .ToList();
            
            //assignment for responseTaxes CountryName 
            var countriesCodes = responseTaxes.Where(n => n.CountryCode.SafeTrim().IsNotEmpty() && n.CountryCode != "--").Select(n => n.CountryCode).ToList().Distinct().ToList();
            // Only country codes that are non-blank and not "--" are looked up, without
            // duplicates. GetCountryName is still called for every DTO, including those with
            // excluded codes, against this loaded list.
            var taxCountries = Countries.CountryService.GetList(countriesCodes, context);
            foreach (var responseTax in responseTaxes)
            {
                responseTax.CountryName = Countries.CountryService.GetCountryName(responseTax.CountryCode, taxCountries);
            }
            
            return responseTaxes;
        }
    }

}
