/*
 * Serves carrier records to the web layer: paged listing, detail reads, creation, update,
 * deletion, tag assignment and code or name suggestion searches. The paged list runs in two
 * stages. A generated SQL query returns only the page's carrier codes and a total count, then each
 * code is loaded concurrently in its own data context, its tags are attached, and the results are
 * put back into SQL order. Detail reads merge a Carrier and its CarrierDetails into a CarrierDto,
 * and writes apply the reverse mapping through the private UpdateCarrier before saving both
 * objects and syncing tags against the dashboard's carrier tag list. Search helpers build
 * BackendParameter lists, usually one OR group of Code or Name terms, and pass them to
 * ObjectFabric.
 */
using System.Collections.Concurrent;
using System.Data.Common;
using BrivoLio;
using BrivoLio.Services.Data;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Web.Services.Carriers.Data;
using CarrierSuggestion = EVDEFEN.Travel.Services.Carriers.Data.CarrierSuggestion;

namespace EVDEFEN.Web.Services.Carriers;

/// <summary>
/// Its only field is the fixed web link key list, so each method opens or receives its own
/// DataContext and keeps no other state between calls.
/// </summary>
public static class CarrierService
{
    /// <summary>
    /// Paging, filtering and sorting happen in SQL inside GetIdListAsync, and the overload below
    /// loads the full items. A carrier that fails to load is reported in Errors rather than failing
    /// the page, so Items can hold fewer entries than the page had codes.
    /// </summary>
    public static async Task<PageItems<CarrierListItem>> GetListAsync(CarrierFilter filter, string? search, string? sortField, bool isDescending, int page, int pageSize, DataContext context, CancellationToken ct)
    {
        var (carrierCodeList, totalCount) = await GetIdListAsync(filter, search, sortField, isDescending, page, pageSize, context, ct)
            .ConfigureAwait(false);

        var (carrierListItems, errors) = await GetListAsync(carrierCodeList, ct).ConfigureAwait(false);
        return new PageItems<CarrierListItem>
        {
            Items = carrierListItems,
            Errors = errors,
            TotalCount = totalCount
        };
    }

    /// <summary>
    /// Reads the page's codes from the first column of each row, then works out the total either
    /// from the rows already read or from a second count query.
    /// </summary>
    private static async Task<(IList<string> carrierCodeList, int totalCount)> GetIdListAsync(CarrierFilter filter,
        string? search, string? sortField, bool isDescending, int page, int pageSize, DataContext context, CancellationToken ct)
    {
        var totalCount = 0;
        var carrierCodeList = new List<string>();

        // Both statements come from the same filter and search inputs, so the page and the count
        // describe the same result set.
        var (sqlGetList, sqlTotalCount) = CarrierSqlCreator.GetListSql(filter, search, sortField, isDescending, page,
            pageSize);

        // Both the list query and the count query below run on this one connection.
        var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);
        try
        {
            await using var cmd = connection.Command(sqlGetList);
            // The 300-second timeout is set on the list command only; the count command below
            // keeps its default timeout.
            cmd.CommandTimeout = 300;
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                carrierCodeList.Add(reader.GetString(0));
            }
        }
        catch (Exception ex)
        {
            // The SQL text goes into the message so the failing statement appears next to the
            // inner exception.
            throw new Exception($"Receiving of carrier codes is failed. SQL={sqlGetList}", ex);
        }

        // On page 1, getting fewer rows than pageSize means the whole result fit, so the count
        // query is skipped. Example: pageSize 20, page 1 returns 7 codes, so totalCount is 7. Page
        // 2 returning 7 still runs the count, because the rows of earlier pages are not known
        // here.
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
                // The scalar is parsed from its string form, and a null or DBNull result becomes a
                // total of 0.
                totalCount = count is not null and not DBNull ? count.ToString()!.Parse<int>() : 0;
            }
            catch (Exception ex)
            {
                throw new Exception($"Receiving of total count of carriers is failed. SQL={sqlTotalCount}", ex);
            }
        }

        return (carrierCodeList, totalCount);
    }

    /// <summary>
    /// Each code is loaded independently by its own task, with concurrency capped by a semaphore.
    /// One carrier's failure becomes an entry in errors and does not stop the others.
    /// </summary>
    public static async Task<(IList<CarrierListItem> items, IList<string> errors)> GetListAsync(IList<string> carrierCodeList,
        CancellationToken ct)
    {
        var errorBag = new ConcurrentBag<string>();
        var resultBag = new ConcurrentBag<CarrierListItem>();

        var parallelism = GetParallelism();
        // The initial and maximum counts are equal, so at most parallelism task bodies run at the
        // same time.
        var semaphor = new SemaphoreSlim(parallelism, parallelism);
        // The caller's culture is captured once here and reapplied inside each task through
        // CultureDomain, because the tasks can continue on pool threads whose culture differs.
        var culture = Thread.CurrentThread.CurrentCulture;

        // Read once and shared by every task, so every item is built against the same tag list.
        var allCarrierTags = DashboardSettings.CarrierTags.Tags;
        // Select starts all tasks at once, and each then waits on the semaphore before doing any
        // work.
        var tasks = carrierCodeList.Select(async carrierCode =>
        {
            try
            {
                // The wait sits inside the outer try, so a cancellation while waiting is logged
                // and recorded like any other failure. Release is in the inner finally, which runs
                // only after the wait succeeded, so the semaphore is never released more times
                // than it was acquired.
                await semaphor.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    using var _ = new CultureDomain(culture);
                    // Each task creates and disposes its own DataContext rather than sharing the
                    // caller's, and the context is labelled with the carrier code.
                    await using var context = DataContext.WebDataContext($"Carrier \"{carrierCode}\" is requesting.");
                    context.CacheUse = CacheUseHint.Use;
                    context.BackendHints = BackendHintEnum.RowOnly;

                    var carrier = await GetCarrierAsync(carrierCode, context, ct).ConfigureAwait(false);
                    var item = new CarrierListItem
                    {
                        Id = carrier.Id,
                        Code = carrier.Code,
                        DigitCode = carrier.DigitCode,
                        Name = carrier.Name,
                    };

                    var tags = await EntityTagService.GetEntityTagsAsync(context, EntityType.Carrier, carrier.Id, DateTime.UtcNow,
                        ct).ConfigureAwait(false);
                    // Tags marked as deleted are dropped here, while GetDetails below keeps every
                    // tag it reads.
                    item.Tags = tags.Select(n => new EntityTagDto(n, allCarrierTags)).Where(n => !n.IsDeleted).ToList();

                    resultBag.Add(item);
                }
                finally
                {
                    // Runs even when the load throws, so a failed carrier still frees its slot for
                    // the next one.
                    semaphor.Release();
                }
            }
            catch (Exception ex)
            {
                // Only the message text goes into errorBag, and the full exception is logged
                // together with the carrier code.
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessage(ex);
                Serilog.Log.ForContext(typeof(CarrierService))
                    .Error(ex, "Getting \"{CarrierCode}\" carrier is failed", carrierCode);
                errorBag.Add(error);
            }
        });

        // Load failures do not reach WhenAll, because each lambda catches every exception.
        await Task.WhenAll(tasks).ConfigureAwait(false);

        // ConcurrentBag keeps no order, so the items are rebuilt in carrierCodeList order by exact
        // Code match. Codes whose load failed have no item and are skipped. A code listed twice
        // makes the same item appear twice.
        var result = new List<CarrierListItem>();
        foreach (var code in carrierCodeList)
        {
            var item = resultBag.FirstOrDefault(n => n.Code == code);
            if (item != null) result.Add(item);
        }

        return (result, errorBag.ToList());
    }

    /// <summary>
    /// Example: 2 processors give min(8, 10) = 8 concurrent loads; 3 or more processors give the
    /// cap of 10.
    /// </summary>
    private static int GetParallelism() => Math.Min(Environment.ProcessorCount * 4, 10);

    /// <summary>
    /// Builds one OR group of upper-cased Code equality terms, so ["ab","cd"] matches Code = "AB"
    /// OR Code = "CD". Empty input returns an empty list without querying.
    /// </summary>
    public static IList<Carrier> GetList(IList<string> carrierCodes, DataContext context)
    {
        if (!carrierCodes.Any()) return new List<Carrier>();
        var searchParams = new List<BackendParameter>();
        var orParams = new List<BackendParameter>();
        foreach (var carrierCode in carrierCodes)
        {
            orParams.Add(new BackendParameter("Code", carrierCode.ToUpper(), BackendParameterCompareEnum.EQ));
        }

        searchParams.Add(new BackendParameter(null, orParams, BackendParameterCompareEnum.CombineOR));

        return ObjectFabric.SearchObjects<Carrier>(searchParams, context);
    }

    /// <summary>
    /// Runs the same upper-cased OR search as GetList but returns CarrierDetails objects.
    /// </summary>
    public static IList<CarrierDetails> GetDetailList(IList<string> carrierCodes, DataContext context)
    {
        if (!carrierCodes.Any()) return new List<CarrierDetails>();
        var searchParams = new List<BackendParameter>();
        var orParams = carrierCodes.Select(carrierCode => new BackendParameter("Code", carrierCode.ToUpper(), BackendParameterCompareEnum.EQ)).ToList();

        searchParams.Add(new BackendParameter(null, orParams, BackendParameterCompareEnum.CombineOR));

        return ObjectFabric.SearchObjects<CarrierDetails>(searchParams, context);
    }


    /// <summary>
    /// Returns a blank DTO for the create form, already holding one unfilled web link entry for
    /// each key in _webLinkKeys.
    /// </summary>
    public static CarrierDto GetNew()
    {
        return new CarrierDto
        {
            WebLinks = GetWebLinks(),
        };
    }

    /// <summary>
    /// This order is the order of the web links in every DTO, and stored links whose key is not
    /// listed here are not shown.
    /// </summary>
    private static readonly string[] _webLinkKeys = ["Wikipedia", "HomePage", "Contact", "OnlineCheckin", "CheckedBaggageAllowance",
        "HandBaggageAllowance", "ExcessBaggage", "SpecialBaggage", "BaggageClaim", "DisabilityAssistance", "Pets", "Meals", "SeatMap",
        "CustomLink1", "CustomLink2", "CustomLink3"];

    /// <summary>
    /// Upper-cases the id, throws when no carrier is found, and loads the details asynchronously
    /// before mapping.
    /// </summary>
    public static async Task<CarrierDto> GetDetailsAsync(string? carrierId, CancellationToken ct)
    {
        await using var context = new DataContext();
        var carrier = Carrier.GetCarrier(carrierId!.ToSafeUpper(), context) ?? throw new Exception($"Error on getting Carrier with Id \"{carrierId}\".");
        var carrierDetails = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
        return GetDetails(carrier, carrierDetails, context);
    }

    /// <summary>
    /// Synchronous counterpart of GetDetailsAsync that loads the details with the sync call.
    /// </summary>
    public static CarrierDto? GetDetails(string? carrierId)
    {
        using var context = new DataContext();
        var carrier = Carrier.GetCarrier(carrierId!.ToSafeUpper(), context);
        var carrierDetails = carrier.GetDetails(context);
        return GetDetails(carrier, carrierDetails, context);
    }

    /// <summary>
    /// DisableEvenExchangeForMultiCarrier is reported true only when AllowEvenExchange is also
    /// true. A null NoVoidFilter is replaced by an empty TicketFilter. Each code array is joined
    /// with ", ", so ["A1","B2"] becomes "A1, B2" while null stays null; UpdateCarrier splits these
    /// strings back into arrays.
    /// </summary>
    private static CarrierDto GetDetails(Carrier carrier, CarrierDetails carrierDetails, DataContext context)
    {
        var result = new CarrierDto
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
            NoVoidFilter = carrierDetails.NoVoidFilter ?? new TicketFilter(),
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
        };

        // Reads the tags valid at the current UTC time and keeps all of them, including tags
        // marked deleted.
        var tags = EntityTagService.GetEntityTags(context, EntityType.Carrier, carrier.Id, DateTime.UtcNow);
        result.Tags = tags.Select(n => new EntityTagDto(n, DashboardSettings.CarrierTags.Tags)).ToList();

        return result;
    }

    /// <summary>
    /// Null input is treated as empty, so GetNew gets every key with a blank Title and Url. Each
    /// key gets its display Name from a resource key, and Title and Url are copied from the stored
    /// link that has the same LinkKey, when one exists.
    /// </summary>
    private static List<WebLinkDto> GetWebLinks(WebLink[]? carrierWebLinks = null)
    {
        carrierWebLinks ??= [];
        var links = new List<WebLinkDto>();
        foreach (var webLinkKey in _webLinkKeys)
        {
            var nameResourceKey = WebLink.GetWebLinkTitleResourceName(webLinkKey, out var resourceSetType);
            var link = new WebLinkDto
            {
                LinkKey = webLinkKey,
                Name = nameResourceKey.GetString(),
            };

            var stored = carrierWebLinks.FirstOrDefault(n => n.LinkKey == webLinkKey);
            if (stored != null)
            {
                link.Title = stored.TitleText;
                link.Url = stored.Url;
            }

            links.Add(link);
        }

        return links;
    }

    /// <summary>
    /// Rejects an empty code and an already used code, copies the DTO onto new objects, saves the
    /// carrier and then its details, and applies tags only after both saves succeed.
    /// </summary>
    public static Carrier CreateCarrier(CarrierDto carrierDto, string userName)
    {
        if (carrierDto.Code.IsEmpty()) throw new ArgumentException("Carrier code is null or empty.");

        using var context = new DataContext();
        if (CarrierExists(carrierDto.Code, context)) throw new Exception($"Unable to create new Carrier: code \"{carrierDto.Code}\" already exists.");
        // The carrier takes its code straight from the DTO, and the details object is created with
        // that same code.
        var carrier = new Carrier(true) { Code = carrierDto.Code! };
        var carrierDetails = new CarrierDetails(carrierDto.Code);
        UpdateCarrier(carrier, carrierDetails, carrierDto);
        if (!carrier.Save(context, false)) throw new Exception("Saving of Carrier is failed.");
        if (!carrierDetails.Save(context, false)) throw new Exception("Saving of Carrier details is failed.");

        UpdateCarrierTags(carrierDto.Tags, carrier.Id, userName);

        return carrier;
    }

    public static void UpdateCarrier(CarrierDto carrierDto, string userName)
    {
        using var context = new DataContext();
        {
            // The third argument of GetObject is true here; the other loads in this class pass
            // false or leave it out.
            if (ObjectFabric.GetObject(typeof(Carrier), carrierDto.Id!, context, true) is not Carrier carrier)
                throw new Exception($"Error on getting Carrier with Id \"{carrierDto.Id}\".");
            // The carrier and its details are saved here, after UpdateCarrier has already applied
            // web link changes through its own context.
            var carrierDetails = carrier.GetDetails(context);
            UpdateCarrier(carrier, carrierDetails, carrierDto);
            if (!carrier.Save(context)) throw new Exception($"Saving of Carrier with code \"{carrierDto.Code}\" is failed.");
            if (!carrierDetails.Save(context)) throw new Exception("Saving of Carrier details is failed.");
            // Tags are applied after both saves succeed, keyed by the DTO's Id.
            UpdateCarrierTags(carrierDto.Tags, carrierDto.Id!, userName);
        }
    }

    /// <summary>
    /// Builds one action for each dashboard carrier tag, on when the DTO lists that tag id and off
    /// otherwise, so tags left out of the DTO are removed. Null tags switch every dashboard tag
    /// off, and tag ids not in the dashboard list are ignored.
    /// </summary>
    private static void UpdateCarrierTags(IList<EntityTagDto>? tags, string carrierId, string userName)
    {
        var dashboardTags = DashboardSettings.CarrierTags.Tags;
        var tagActions = dashboardTags.Select(n => new TagAction
        {
            TagId = n.Id,
            State = tags?.FirstOrDefault(m => m.TagId == n.Id) != null,
        }).ToArray();
        EntityTagService.ApplyTagActions(tagActions, EntityType.Carrier, [carrierId], userName, false, tags: dashboardTags);
    }

    /// <summary>
    /// Copies DTO values onto both objects without saving them. The method's own DataContext is
    /// used only for the web link reads and writes at its end.
    /// </summary>
    private static void UpdateCarrier(Carrier carrier, CarrierDetails carrierDetails, CarrierDto carrierDto)
    {
        using var context = new DataContext();

        carrier.DigitCode = carrierDto.DigitCode;
        carrier.Name = carrierDto.Name!;
        carrier.RequireApisInfo = carrierDto.RequireApisInfo;
        carrier.RequireSecuredFlightInfo = carrierDto.RequireSecuredFlightInfo;

        // A null check-in start or finish is stored as 0.
        carrierDetails.OnlineCheckinStart = carrierDto.OnlineCheckinStart ?? 0;
        carrierDetails.OnlineCheckinFinish = carrierDto.OnlineCheckinFinish ?? 0;
        carrierDetails.Commission = carrierDto.Commission;
        carrierDetails.OverrideCommission = carrierDto.OverrideCommission;
        carrierDetails.AccountCodeString = carrierDto.AccountCodeString;
        carrierDetails.CorporateCodeString = carrierDto.CorporateCodeString;
        carrierDetails.AltCarriersString = carrierDto.AltCarriersString;
        carrierDetails.OverrideIssuingCarrier = carrierDto.OverrideIssuingCarrier;
        carrierDetails.AllowedCreditCards = EnumHelper.StringsToFlag<CreditCardTypeEnum>(carrierDto.AllowedCreditCards);
        carrierDetails.AllowReValidation = carrierDto.AllowReValidation;
        carrierDetails.AllowEvenExchange = carrierDto.AllowEvenExchange;
        // The same rule as on read: the multi-carrier flag can only be true when AllowEvenExchange
        // is true.
        carrierDetails.DisableEvenExchangeForMultiCarrier = carrierDto.AllowEvenExchange && carrierDto.DisableEvenExchangeForMultiCarrier;
        carrierDetails.MinVoidIntervalDaysBeforeDeparture = carrierDto.MinVoidIntervalDaysBeforeDeparture;
        carrierDetails.ExchangeTourCodeOneCarrier = carrierDto.ExchangeTourCodeOneCarrier;
        carrierDetails.ExchangeTourCodeVariousCarriers = carrierDto.ExchangeTourCodeVariousCarriers;
        carrierDetails.ExchangeEndorsementOneCarrier = carrierDto.ExchangeEndorsementOneCarrier;
        carrierDetails.ExchangeEndorsementVariousCarriers = carrierDto.ExchangeEndorsementVariousCarriers;
        carrierDetails.RefundWaiverCodes = carrierDto.RefundWaiverCodes;
        carrierDetails.OptimizationQuarantineCheckPeriod = carrierDto.OptimizationQuarantineCheckPeriod;
        carrierDetails.OptimizationQuarantinePeriod = carrierDto.OptimizationQuarantinePeriod;
        carrierDetails.HeadQuarterCityCode = carrierDto.HeadQuarterCityCode;
        carrierDetails.NoVoidFilter = carrierDto.NoVoidFilter;
        carrierDetails.YthFrom = carrierDto.YthFrom;
        carrierDetails.YthTo = carrierDto.YthTo;
        
        // Each comma-joined code string from the form is split back into an array, the reverse of
        // the joins in GetDetails.
        carrierDetails.AccountCodesAmadeus = carrierDto.AccountCodeStringAmadeus.SplitToArray();
        carrierDetails.CorporateCodesAmadeus = carrierDto.CorporateCodeStringAmadeus.SplitToArray();
        carrierDetails.AccountCodesSabre = carrierDto.AccountCodeStringSabre.SplitToArray();
        carrierDetails.CorporateCodesSabre = carrierDto.CorporateCodeStringSabre.SplitToArray();
        carrierDetails.AccountCodesGalileo = carrierDto.AccountCodeStringGalileo.SplitToArray();
        carrierDetails.CorporateCodesGalileo = carrierDto.CorporateCodeStringGalileo.SplitToArray();
        carrierDetails.AccountCodesWorldspan = carrierDto.AccountCodeStringWorldspan.SplitToArray();
        carrierDetails.CorporateCodesWorldspan = carrierDto.CorporateCodeStringWorldspan.SplitToArray();

        // This changes the caller's DTO list: links with an empty URL are removed first, so
        // clearing a URL deletes the link. Then each stored link whose key is no longer in the
        // list is removed, and each remaining link is added or updated. Example: stored Wikipedia
        // and Pets, DTO Wikipedia with a URL and Pets blank, so Pets is removed and Wikipedia is
        // updated.
        carrierDto.WebLinks!.RemoveAll(n => n.Url.IsEmpty());
        var existedLinks = carrierDetails.GetWebLinks(context);
        foreach (var link in existedLinks)
        {
            if (carrierDto.WebLinks.All(l => l.LinkKey != link.LinkKey))
                carrierDetails.RemoveWebLink(context, link.LinkKey);
        }

        foreach (var carrierDtoLink in carrierDto.WebLinks)
        {
            // The title resource key and the short name of its resource set type are stored with
            // each link, along with the user's title and URL.
            var nameResourceKey = WebLink.GetWebLinkTitleResourceName(carrierDtoLink.LinkKey!, out var resourceSetType);
            carrierDetails.AddOrUpdateWebLink(context, carrierDtoLink.LinkKey!, resourceSetType.AssemblyQualifiedShortName(), nameResourceKey,
                carrierDtoLink.Title, carrierDtoLink.Url);
        }
    }

    /// <summary>
    /// Tags are deleted first, with the id as given. The object delete then uses the upper-cased id
    /// and returns ObjectFabric's result.
    /// </summary>
    public static bool DeleteCarrier(string carrierId, string userName)
    {
        using var context = new DataContext();
        EntityTagService.DeleteEntityTags(context, EntityType.Carrier, carrierId, userName);

        return ObjectFabric.DeleteObject(typeof(Carrier), carrierId.ToSafeUpper(), context);
    }

    /// <summary>
    /// True when no carrier has this exact code. The code is compared as given, without
    /// upper-casing.
    /// </summary>
    public static bool CheckCarrierCodeUnique(string code)
    {
        using var context = new DataContext();
        return !CarrierExists(code, context);
    }

    /// <summary>
    /// Returns false for both a null and an empty id array.
    /// </summary>
    private static bool CarrierExists(string code, DataContext dataContext)
    {
        var searchParams = new List<BackendParameter>();
        searchParams.Add(new BackendParameter("Code", code, BackendParameterCompareEnum.EQ));
        var ids = ObjectFabric.SearchIds(typeof(Carrier), searchParams, dataContext, false);
        return ids is { Length: > 0 };
    }

    /// <summary>
    /// Turns a missing carrier into an exception that names the code, so callers never receive
    /// null.
    /// </summary>
    public static Carrier GetCarrier(string carrierCode, DataContext dataContext)
    {
        var carrier = Carrier.GetCarrier(carrierCode, dataContext);
        if (carrier == null) throw new Exception($"Unable to get \"{carrierCode}\" Carrier.");
        return carrier;
    }

    /// <summary>
    /// Async form of GetCarrier, with the same throw when no carrier is found.
    /// </summary>
    public static async Task<Carrier> GetCarrierAsync(string carrierCode, DataContext dataContext, CancellationToken ct)
    {
        var carrier = await Carrier.GetCarrierAsync(carrierCode, dataContext, ct).ConfigureAwait(false);
        if (carrier == null) throw new Exception($"Unable to get \"{carrierCode}\" Carrier.");
        return carrier;
    }

    /// <summary>
    /// Returns the first carrier from FindCarriers, or null when there is no match.
    /// </summary>
    public static Carrier? FindCarrier(string carrierCode, DataContext dataContext)
    {
        IList<Carrier> carriers = FindCarriers(new[] { carrierCode }, dataContext);
        return carriers.Any() ? carriers[0] : null;
    }

    /// <param name="digitCode">int, not string</param>
    public static async Task<Carrier?> FindCarrierAsync(int digitCode, DataContext context, CancellationToken ct)
    {
        // Matches on the integer DigitCode and returns the first result, or null when none match.
        var searchParams = new List<BackendParameter>
        {
            new("DigitCode", digitCode, BackendParameterCompareEnum.EQ)
        };
        var carriers = await ObjectFabric.SearchObjectsAsync<Carrier>(searchParams, context, ct: ct).ConfigureAwait(false);
        return carriers.Count > 0 ? carriers[0] : null;
    }

    /// <summary>
    /// Unlike GetList, the codes are used as given, without upper-casing. A null or empty array
    /// returns an empty list without querying.
    /// </summary>
    public static IList<Carrier> FindCarriers(string[]? carrierCodes, DataContext dataContext)
    {
        if (carrierCodes == null || !carrierCodes.Any()) return new List<Carrier>();
        var searchParams = new List<BackendParameter>();
        foreach (var carrierCode in carrierCodes)
        {
            searchParams.Add(new BackendParameter("Code", carrierCode, BackendParameterCompareEnum.EQ));
        }

        var orParams = new List<BackendParameter>();
        orParams.Add(new BackendParameter(null, searchParams, BackendParameterCompareEnum.CombineOR));

        return ObjectFabric.SearchObjects(typeof(Carrier), orParams, dataContext).OfType<Carrier>().ToList();
    }

    /// <summary>
    /// Loads up to limit tagged carriers. totalCount comes from a separate count query only when
    /// limit is non-zero and the page came back full. Example with limit 50: 50 tags returned runs
    /// the count query, 12 returned gives 12. Carriers that cannot be loaded are skipped, so the
    /// list can be shorter than totalCount.
    /// </summary>
    public static IList<Carrier> FindTagged(int tagId, int limit, DataContext context, out long totalCount)
    {
        var entityTags = EntityTagService.GetEntityTags(context, EntityType.Carrier, tagId, DateTime.UtcNow, limit: limit);
        totalCount = limit != 0 && entityTags.Count >= limit
            ? EntityTagService.GetEntityTagCount(context, EntityType.Carrier, tagId, DateTime.UtcNow)
            : entityTags.Count;

        var carriers = new List<Carrier>();
        for (var i = 0; i < entityTags.Count; i++)
        {
            if (ObjectFabric.GetObject<Carrier>(entityTags[i].EntityId, context, false) is { } carrier) carriers.Add(carrier);
        }
        return carriers;
    }

    /// <summary>
    /// A 1-character query adds Code LIKE %X%, a 2-character query adds Code equality, and a
    /// numeric query adds DigitCode equality. Name LIKE %query%, with the query as typed, is always
    /// added. All terms are OR-combined and ordered by Name. Example: "125" searches DigitCode 125
    /// or names containing "125", and a 3-letter word searches names only.
    /// </summary>
    public static IList<CarrierSuggestion> GetSuggestions(string query)
    {
        if (query.IsEmpty()) return new List<CarrierSuggestion>();
        var searchParams = new List<BackendParameter>();
        var orParams = new List<BackendParameter>();
        if (query.Length == 1)
        {
            orParams.Add(new BackendParameter("Code", ("%" + query + "%").ToUpper(), BackendParameterCompareEnum.Like));
        }
        else if (query.Length == 2)
        {
            orParams.Add(new BackendParameter("Code", query.ToUpper(), BackendParameterCompareEnum.EQ));
        }

        if (int.TryParse(query, out var digitCode))
        {
            orParams.Add(new BackendParameter("DigitCode", digitCode, BackendParameterCompareEnum.EQ));
        }

        orParams.Add(new BackendParameter("Name", "%" + query + "%", BackendParameterCompareEnum.Like));

        searchParams.Add(new BackendParameter(null, orParams, BackendParameterCompareEnum.CombineOR));
        searchParams.Add(new BackendParameter("Name", "ASC", BackendParameterCompareEnum.OrderByPart));

        using var context = new DataContext();
        var suggestions = ObjectFabric.SearchObjects(typeof(Carrier), searchParams, context).Cast<Carrier>().Select(n => new CarrierSuggestion
        {
            Code = n.Code,
            DigitCode = n?.DigitCode.ToString().PadAdd('0', 3) ?? string.Empty,
            Name = n.Name
        }).ToList();
        var result = new List<CarrierSuggestion>();
        var data = new List<CarrierSuggestion>();
        // Ranks the name-ordered rows: case-insensitive exact code matches go to the front, names
        // starting with the query come next, and all other rows follow. Example for "ab": carrier
        // AB first, then names starting "Ab", then names only containing it. Because exact matches
        // use Insert(0), several of them end up in reverse order.
        foreach (var row in suggestions)
        {
            if (row.Code.IsNotEmpty() && row.Code!.EqualsIgnoreCase(query)) result.Insert(0, row);
            else if (row.Name.IsNotEmpty() && row.Name!.StartsWith(query, StringComparison.InvariantCultureIgnoreCase)) result.Add(row);
            else data.Add(row);
        }

        result.AddRange(data);
        return result;
    }

    /// <summary>
    /// Throws through GetCarrier when the code is unknown, then builds a single suggestion with the
    /// same fields as the list suggestions.
    /// </summary>
    public static CarrierSuggestion GetSuggestion(string carrierCode, DataContext dataContext)
    {
        var carrier = GetCarrier(carrierCode, dataContext);
        return new CarrierSuggestion
        {
            Code = carrier.Code,
            DigitCode = carrier?.DigitCode.ToString().PadAdd('0', 3) ?? string.Empty,
            Name = carrier.Name
        };
    }

    /// <summary>
    /// The query is truncated to at most two characters. An empty query adds no Code filter, so all
    /// carriers are returned ordered by code and capped only by limit. One character adds a Code
    /// LIKE term and two characters add Code equality, both upper-cased.
    /// </summary>
    public static async Task<IList<Web.Services.Carriers.Data.CarrierSuggestion>> GetSuggestionsByCodeAsync(string? query, int? limit, DataContext context, CancellationToken ct)
    {
        query = query.IsEmpty() ? string.Empty : query.Truncate(2, false);
        var searchParams = new List<BackendParameter>();
        switch (query.Length)
        {
            case 1:
                searchParams.Add(new BackendParameter("Code", ("%" + query.ToUpper() + "%")!, BackendParameterCompareEnum.Like));
                break;
            case 2:
                searchParams.Add(new BackendParameter("Code", query.ToUpper(), BackendParameterCompareEnum.EQ));
                break;
        }
        searchParams.Add(new BackendParameter("Code", "ASC", BackendParameterCompareEnum.OrderByPart));

        if (limit.HasValue) searchParams.Add(new BackendParameter(null, limit.Value, BackendParameterCompareEnum.Limitation));
        var suggestions = await ObjectFabric.SearchObjectsAsync<Carrier>(searchParams, context, ct: ct).ConfigureAwait(false);

        return suggestions.Select(n => new Web.Services.Carriers.Data.CarrierSuggestion
        {
            Code = n.Code,
            DigitCode = n?.DigitCode.ToString().PadAdd('0', 3) ?? string.Empty,
            Name = n.Name
        }).ToList();
    }

    /// <summary>
    /// Reports, for each listed carrier, the alternative codes that are not in the input list.
    /// Example: input ["AA","BB"], and AA's AltCarriersString splits into BB and CC, so AA gets a
    /// warning holding CC. The Contains check is an exact, case-sensitive match.
    /// </summary>
    public static AlternativeCarrierWarning[] CheckAlternativeCarriers(string[] carrierCodes, DataContext context)
    {
        var carrierDetailsList = GetDetailList(carrierCodes, context);
        var warnings = new List<AlternativeCarrierWarning>();
        foreach (var carrier in carrierDetailsList)
        {
            if (string.IsNullOrEmpty(carrier.AltCarriersString)) continue;
            var altCarriers = carrier.AltCarriersString!.SplitToArray();
            if (altCarriers.Length == 0)
            {
                //Warning: should not be zero length
                continue;
            }

            // Created only when the first missing alternative is found, so carriers whose
            // alternatives are all present produce no warning.
            AlternativeCarrierWarning? warning = null;
            foreach (var altCarrier in altCarriers)
            {
                if (carrierCodes.Contains(altCarrier)) continue;
                warning ??= new AlternativeCarrierWarning(carrier.Code);
                warning.AlternativeCarrierCodes.Add(altCarrier);
            }

            if (warning != null) warnings.Add(warning);
        }

        return warnings.ToArray();
    }
}
