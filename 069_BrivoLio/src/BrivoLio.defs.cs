using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json.Serialization;
using System.Collections.Concurrent;
using BelbeRix;
using EVDEFEN.DictSync;
using Nito.AsyncEx;
using Serilog;
using WebLogBase;
using EVDEFEN.Guard.Base;
using System.Threading.Channels;
using System.Runtime.CompilerServices;
using EVDEFEN.Messaging;
using EVDEFEN.I18n;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace BrivoLio
{
    #region ENUMS AND STRUCTURES ******************************************************************

    /// <summary>
    /// Unknown is 0, so an unset value reads as Unknown rather than as any real continent.
    /// </summary>
    public enum ContinentEnum
    {
        Unknown,
        Africa,
        Asia,
        Europe,
        NorthAmerica,
        Oceania,
        SouthAmerica,
        Antarctica,
    }

    /// <summary>
    /// OK is 0, so an unset status reads as success, not as Error or NoData.
    /// </summary>
    public enum FillDataResultStatusEnum
    {
        OK = 0,
        Error,
        TemporaryError,
        NoData,
        // the names below are used by callers in this tree
        RominError = 4,
        Success = OK,
        Failed = 5,
        SessionCreationFailed = 6,
        CommandError = 7,
        AccessDenied = 8,
        NoInfoInGds = 9,
        PossiblyFatal = 10,
        NotExist = 11,
        Purged = 12,
        TooMuchPnrData = 15,
        NotFound = 17,
        NotFilled = 18,
        SpecifiedFilterExpression = 19,
        InternalError = 20,
        Critical = 21,
        Cancelled = 22,
        CancelOperation = 23,
        Transient = 24,
        Ok = OK,
        Fail = 25,
        // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
        Warning = 26,
        Disabled = 27,
    }
    /// <summary>
    /// Flag values combine, for example RepeatLater | UpdateGdsQueueList = 3 asks for both actions.
    /// </summary>
    [Flags]
    public enum ProposedActionEnum
    {
        None = 0,
        RepeatLater = 1,
        UpdateGdsQueueList = 2,
    }

    /// <summary>
    /// Backed by uint. Each hint is a distinct power of two, so hints combine with | and None (0)
    /// means no hints.
    /// </summary>
    [Flags]
    public enum BackendHintEnum : ulong
    {
        None = 0,
        UseStatefullRequests = 1,
        NotLock = 2,
        /// <summary>
        /// Obsolete with the error flag, so any reference is a compile error. The member still
        /// holds bit 4, which keeps it apart from the other hints.
        /// </summary>
        [Obsolete("Transactions are not used.", true)]
        DisableTransactions = 4,
        WillCheckSyncState = 8,
        IsSearch = 16,
        NoRepeatsOnErrors = 32,
        MinimizeAccess = 64,
        CheckAccessAndDateOnly = 128,
        DisableSmartLoad = 256,
        LoadLazyFields = 512,
        DisableGdsAccess = 1024,
        DbBatchMode = 2048,
        // the names below are used by callers in this tree
        Master = 4096,
        BackendIsCaseSensitive = 8192,
        GdsModifiers = 16384,
        EnforceSingleSearch = 32768,
        RouteCachedResponseByNotifierRq = 65536,
        ForceCache = 131072,
        DisableDisplayQueueRead = 262144,
        NoCache = 524288,
        NoCheckBackendTimezone = 1048576,
        DisableLockOnPNR = 2097152,
        IgnoreGdsCache = 4194304,
        PriceCheck = 8388608,
        NoCacheRead = 16777216,
        ReadOnly = 33554432,
        Search = 67108864,
        HasBeenReadFromBackend = 134217728,
        NoCreateDependentFromBackend = 268435456,
        FindOnlyOne = 536870912,
        ExcludeDeleted = 1073741824,
        Control = 2147483648,
        // the names below are used by callers in this tree
        Default = None,
        // no code in this tree reads the flags below: they have no effect here
        Operative = 0,
        UseMasterDb = 0,
        NoOperationIfExtensionMissing = 0,
        StorageRequirement = 0,
        UseDbOnly = 0,
        // used by the travel sites (075, 103)
        NoDbWrite = 0,
        NoMfi = 0,
        Turbo = 0,
        ReadDataFromCache = 0,
        WriteDataToCache = 0,
        // used by 046 EVDEFEN.Travel.BSP
        DontReplaceRef = 0,
        DoNotCreateBackendObjects = 0,
        NoLoadRelationships = 0,
        NoRemote = 0,
        TransactionSensitiveP = 0,
        MutableP = 0,
        OptimisticTransactions = 0,
        NoFilterFromDatabase = 0,
        DontLog = 0,
        GetClientSum = 0,
        GetTicketCouponSum = 0,
        DisableReQuery = 0,
        TopCacheOnlyFirst = 0,
        EchoLedgerEnsure = 0,
        InvokeLedger = 0,
        DoNotUseDataCache = 0,
        CreateOnly = 0,
        SuppressDeferred = 0,
        LowPriority = 0,
        WorkbenchFlowEnabled = 0,
        // used by 070 EVDEFEN.SkyDesk.Services
        NotAudited = 0,
        UseJsonForObjectSerializer = 0,
        MutableReadAllowed = 0,
        UseJsonSerializerByDefault = 0,
        UseIndividualCacheObjectsFromDB = 0,
        IgnoreExternalTimelockInStorage = 0,
        SelectDirect = 0,
        Uncommitted = 0,
        FastSelectThreaded = 0,
        UseLowLevelOverflowPrevention = 0,
        UseLowLevelLocking = 0,
        DisableSyncWrite = 0,
        RowOnly = 0,
        UseFlashMemory = 0,
        AlsoAddToFlashMemory = 0,
        ReturnLastVersionIfNotFound = 0,
        AllowMissingClasses = 0,
        UseCountedAttempt = 0,
        RawLookUp = 0,
        Cached = 0,
        AsyncLoad = 0,
        ReadFreshObjects = 0,
        ForceRefreshFromGds = 0,
        ReadCachedObjects = 0,
        ForceRefreshFromBackend = 0,
        DoNotUseMemoryCache = 0,
        DisableLegacyEndpoints = 0,
        TransactionalTicket = 0,
        NoTransactionCache = 0,
        OnlyCached = 0,
        NoSSRsChanges = 0,
        ProtectFormOfPayment = 0,
        CheckAgent = 0,
        Parallel = 0,
        NoTracking = 0,
        TableAmadeusFlightStatus = 0,
        TableAmadeusHotelStatus = 0,
        DatabaseContainer_Id0 = 0,
        TableAmadeusHistory = 0,
        IgnoreDelete = 0,
        PrepareQuery = 0,
        KeepNullChildObjects = 0,
        VariateParameterCountQuery = 0,
        TransactionIsolationReadCommittedOverride = 0,
        PqLoadRequired = 0,
        NoCheckMainObjectExists = 0,
        NoGetPreviousVersion = 0,
        NoTagaryLog = 0,
        DisableRecoveryMode = 0,
        ByPassPriceCache = 0,
        ObsolescenceAllowed = 0,
        PriceDuty = 0,
        IgnoreTransaction = 0,
        RetrieveRelatedObjects = 0,
        NoRepricing = 0,
        NoEmdRead = 0,
        Force = 0,
        Standard = 0,
        Shared = 0,
        OpenScCommands = 0,
        Insert = 0,
        CacheSearch = 0,
        CacheUpdate = 0,
        Update = 0,
        Select = 0,
        MayModify = 0,
        MayFetchBackendData = 0,
        AskBackend = 0,
        DontCreateSession = 0,
        DontUsePool = 0,
        PreferMasterConnection = 0,
        NoWait = 0,
        SkipCaches = 0,
        Secondary = 0,
        WriteBack = 0,
        ReadBack = 0,
        WithBaggageAllowance = 0,
        WithBookementClass = 0,
        WithFareBasis = 0,
        FlushCache = 0,
        NeverInvalidateCache = 0,
        WireExternalListsAndPersistentRefs = 0,
        CheckSegments = 0,
        TicketTravelRoute = 0,
        IncludeClosedPaxAndSegment = 0,
        GetPurgedObjects = 0,
        SuppressReturningNotExistsPreviousObjectVersion = 0,
        AllowReturnRecordsWithoutAllInternalObjectsReferencesLoaded = 0,
        IncludeRemovedItems = 0,
        TeleReservationProcessingDisabled = 0,
        DispatchDisabled = 0,
        PnrStatusDisabled = 0,
        ReportDisableDownloadOnDemand = 0,
        NoGdsSoap = 0,
        Restore = 0,
        NoShortCuts = 0,
        No_GetAgentAAAs = 0,
        No_GetBookingLfareCommissions = 0,
        No_GetBookingVfareCommissions = 0,
        No_DB_GetBookingDuplicationInformation = 0,
        No_GetAllProfitInformation = 0,
        NoDbCache = 0,
        ServerRead = 0,
        AvoidDeserialize = 0,
        MasterOracleDbCommandTimeout = 0,
        CommandTimeout = 0,
        CreateNewGdsSession = 0,
        NoAuditTrail = 0,
        NoXSummaryFields = 0,
        NoLocking = 0,
        NoTriggers = 0,
        CachedSaw = 0,
        TranslationSingleDbUsage = 0,
        TranslationSingleStatementUsage = 0,
        DoNotUseObjectCache = 0,
        AlwaysUpdateRightNow = 0,
        CacheFirst = 0,
        NoBackendRead = 0,
        sessionless = 0,
        DontCreate = 0,
        LazyEvalGdsData = 0,
        IgnoreQueryClass1 = 0,
        // the names below are used by callers in this tree
        DoNotTransferTask = 4294967296,
        DisablePNRRetrieve = 8589934592,
        Debug = 17179869184,
        ReleaseAndUnlockInBackground = 34359738368,
        AAA = 68719476736,
        Temp = 137438953472,
        InterfaceLink = 274877906944,
        Import = 549755813888,
        MinimizedGdsFact = 1099511627776,
        MinimizedGdsFactOnlyDate = 2199023255552,
        FreshDataIfNecessary = 4398046511104,
        DsoMode = 8796093022208,
        ExactnessRequired = 17592186044416,
        // the names below are used by callers in this tree
        KeepSession = 35184372088832,
        ClearSession = 70368744177664,
        IgnoreDateErrors = 140737488355328,
        // used by 033 EVDEFEN.Travel.Sabre.NDC; no code in this tree reads it: it has no effect here
        ExceptionOnRecordNotFound = 0,
        // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
        SHOW_TODO_SEGMENT_STATUS = 281474976710656,
        BackOfficeBackground = 562949953421312,
        // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
        PreferOldestRecords = 1125899906842624,
        TopPriority = 2251799813685248,
        FixGdsData_2 = 4503599627370496,
        ClearGdsAfterCommand = 9007199254740992,
        UseCachedSessions = 18014398509481984,
        // used by 057 EVDEFEN.TasksExecutor; no code in this tree reads them: they have no effect here
        HeavyOperation = 0,
        Transaction = 0,        // used by the web admin's booking refresh (092); no code in this tree reads them: they have no effect here
        LoadConfigFromMadeIntuitList = 0,
        EnforceInitialScanOfEmptyArea = 0,
        // used by the web admin's agent console (092); no code in this tree reads them
        UseAOS = 0,
        UseMTR = 0,
        NoDiffFile = 0,
    }

    [Flags]
    public enum CacheUseHint : long
    {
        Default = 0,
        IgnoreCacheRead = 1,
        UseFastReadOnly = 2,
        UpdateMemoryCacheOnSaveEditable = 4,
        UseFreshData = 8,
        /// <summary>
        /// Obsolete without the error flag, so uses still compile, with a warning.
        /// </summary>
        [Obsolete("We don't use memory cache")]
        FlushCacheOnDataContextDestroy = 16,
        ForcedRead = 32,
        MemoryCacheDisabled = 64,
        DataContextCacheDisabled = 128,
        Disable = IgnoreCacheRead | MemoryCacheDisabled | DataContextCacheDisabled,
        Disabled = Disable,
        // the names below are used by callers in this tree
        Refresh = 256,
        OnPersistent = 512,
        ReadOnly = 1024,
        Shared = 2048,
        SkipDataQueryResults = 4096,
        UseInMemoryOnly = 8192,
        CreateOnMissing = 16384,
        UseAnyway = 32768,
        None = 65536,
        ExplicitReload = 131072,
        StaticCachesOnly = 262144,
        UseLoad = 524288,
        TakeCached = 1048576,
        KeepAndContinueCache = 2097152,
        DeclineBothDirections = 4194304,
        DontUse = 8388608,
        ReloadFetch = 16777216,
        CallForBestEffort = 33554432,
        Read = 67108864,
        ForReading = 134217728,
        AutoCommit = 268435456,
        LoadOnly = 536870912,
        IfPossible = 1073741824,
        // used by 055 EVDEFEN.Travel.Transfer: a fresh read, ignoring cached copies
        ReloadCaches = IgnoreCacheRead | UseFreshData,
        // used by the web admin's monitor (092): a fresh read of the instance that is changed, a cached one to show
        TryNoCacheThenCreate = IgnoreCacheRead | CreateOnMissing,
        PreferNoCacheLoaded = UseFreshData,
        PreferFromSql = UseFreshData,
        TryCacheThenNoCacheThenNew = Default,
        // the names below are used by callers in this tree
        // no code in this tree reads the flags below: they have no effect here
        ForceCache = 0,
        DontChange = 0,
        ShortCache = 0,
        CollectionsCache = 0,
        Amadeus = 0,
        No = Disable, // no cache use: the callers read from the server
        NoCaching = Disable,
        // used by the travel client site (103)
        MemoryNoRemoting = 0,
        NotUseNew = 0,
        LoadRefreshCache = 0,
        LoadCheckWithNoCache = 0,
        SearchCheckWithNoCache = 0,
        Prefer = 0,
        FreezeRead = 0,
        CheckObjectFabricBeforeUse = 0,
        OverrideWaitTime5Sec = 0,
        Skip = 0,
        WriteThrough = 0,
        ClearAndBrowse = 0,
        IgnoreCache = 0,
        ReCache = 0,
        DontCache = 0,
        UseCacheScarceButFaster = 0,
        Cache = 0,
        CacheWriteOnly = 0,
        Reload = 0,
        DoNotUse = 0,
        NoLoad = 0,
        UseBackendOnly = 0,
        UpdateLoaded = 0,
        UpdateLoadedList = 0,
        DontTryToLoadFromLocalCache = 0,
        AskFabricButStoreAsCache = 0,
        KeepCachesIntouched = 0,
        CommonlyUsed = 0,
        Half = 0,
        CanUseHostedAsDest = 0,
        UseInBackend = 0,
        GetThenUpdate = 0,
        Save = 0,
        Force = 0,
        LoadUpdate = 0,
        UseShortCache = 0,
        WriteObambe = 0,
        ReadDatabaseForVersionCheck = 0,
        NewObjectsAreDeferred = 0,
        Forced = 0,
        Use = 0,
        UseCurrentThenAlways = 0,
        Ignored = 0,
        Touch = 0,
        InsertOrReplaceCache = 0,
        BaseOnLastChange = 0,
        RemoveFromMemoryCacheOnDispose = 0,
        AllowGetFromMemoryCache = 0,
        AllowPutIntoMemoryCache = 0,
        NoLocking = 0,
        LocalFirst = 0,
        WriteLockData = 0,
        WriteLockCache = 0,
        SqlResult = 0,
        ReturnFromCacheOnly = 0,
        LoadCache = 0,
        LoadBackend = 0,
        NoSaveCache = 0,
        ModifyReadData = 0,
        DisableSearchInObjectFabric = 0,
        SkipCacheBypassHintsCheck = 0,
        DebugAllowOfflineStorage = 0,
        DisableSearchInMarketData2 = 0,
        SkipRead = 0,
        UseAndRefresh = 0,
        ReplaceCache = 0,
        PreferDb = 0,
        MustBe = 0,
        CacheFirst = 0,
        UseFresh = 0,
        UpdateFromBackend = 0,
        GetUseCacheEditClipboard = 0,
        PersistentCache = 0,
        Static = 0,
        SearchOnly = 0,
        ShortTerm = 0,
        SkipEditable = 0,
        SkipMemory = 0,
        OnMemory = 0,
        OnMemoryHigh = 0,
        OnMemoryLowContains = 0,
        StoreLocalReadFirst = 0,
        PreferCache = 0,
        DoNotUpdateCache = 0,
        UpdateCacheOnly = 0,
        InvalidateOnSave = 0,
        NoRead = 0,
        NoUpdate = 0,
        ExclusiveLocations = 0,
        Always = 0,
        DontReuse = 0,
        OneRecord = 0,
        LockObject = 0,
        IgnoreForWriteAndContinue = 0,
        SkipPublish = 0,
        Important = 0,
        UseCacheOnly = 0,
        NeedRefreshTicket = 0,
        UseInMemory = 0,
        DataOnly = 0,
        SqlObjectAndSqlResult = 0,
        SafeRefresh = 0,
        ForceRefresh = 0,
        ApplyAndNotuse = 0,
        CheckDBOnly = 0,
        AnyORandUpdate = 0,
        NoLoadObject = 0,
        UseSchemaNonPersistent = 0,
        ReadWriteThrough = 0,
        // the names below are used by callers in this tree
        SearchAndBrowse = 2147483648,
        Restrict = 4294967296,
        // the names below are used by 087 EVDEFEN.Maintenance
        NoCache = Disable,
        NoGet = IgnoreCacheRead,
        NoPut = 8589934592,
        AllowGetDoubtful = 17179869184,
        // the names below are used by 059 EVDEFEN.Tasks.Vallaria
        ReadWrite = 34359738368,
        ReadFromCache = 68719476736,
        // used by 070 EVDEFEN.SkyDesk.Services
        AcceptStaleData = UseFastReadOnly,
        // used by 033 EVDEFEN.Travel.Sabre.NDC; no code in this tree reads them: they have no effect here
        ReadFromDataContext = 0,
        ReadFromPersistentCache = 0,
        ReadFromTrackingObject = 0,
        // used by 057 EVDEFEN.TasksExecutor; no code in this tree reads them: they have no effect here
        Write = 0,
        StaticOnly = StaticCachesOnly,
        SemipermanentOnly = 0,        // used by the web admin's exports (092): a fresh read of the exported rows, and no hint of its own
        IgnoreAll = Disable,
        Conditional = 0,
        Normal = Default,
        SupposeMinor = 0,
        AllowStale = 0,
        // the agent console's refresh (092): a fresh read from the database
        ReadFromDataSource = IgnoreCacheRead | UseFreshData,
        RewriteCache = 0,
        // the older scheme editor API (092): Long has no effect here, Readonly is ReadOnly
        Long = 0,
        Readonly = ReadOnly,
    }

    /// <summary>
    /// Values are implicit from EQ = 0, so inserting a member shifts every later one. Any stored or
    /// transmitted number would then name a different comparison.
    /// </summary>
    public enum BackendParameterCompareEnum
    {
        EQ = 0,
        NEQ,
        GT,
        GTOrNull,
        GE,
        GEOrNull,
        LT,
        LTOrNull,
        LE,
        LEOrNull,
        Like,
        NotLike,
        NotLikeOrNull,
        IsNull,
        IsNotNull,
        BitExists,
        BitNotExists,

        EQ_Field,
        LT_Field,
        LE_Field,
        LTOrNull_Field,

        CombineOR,
        CombineAND,

        Order,
        OrderNullsFirst,
        OrderNullsLast,

        DictionaryOrder,

        Top,
        Skip,

        DynamicParametersDisableCache,
        // the names below are used by callers in this tree
        Greater = GT,
        LowerOrEqual = LE,
        Sort = Order,
        OrderByDesc = Order,
        Offset = Skip,
        LessOrEqual = LE,
        // the cost-change facts' sort by Changed ("DESC" as value)
        IsolatedData = Order,
        GreaterEqual = GE,
        Group = CombineOR,
        MoreThanEqual = GE,
        And = CombineAND,
        In = 41,
        GreaterThan = GT,
        LessThanOrEqual = LE,
        SortDown = Top,
        Take = Top,
        LessEqual = LE,
        SortOrder = Order,
        OrderByPart = 48,
        Limitation = Top,
        NotNull = IsNotNull,
        LessThanEqual = LE,
        ILike = 52,
        ResultCount = 53,
        BiggerOrEqual = GE,
        Bigger = GT,
        Less = LT,
        OrAnd = CombineOR,
        OrGroup = CombineOR,
        GreaterThanOrEqual = GE,
        OrderByIn = 60,
        StartsWith = Like,
        SkipRows = Skip,
        MaxRows = Top,
        FIRSTRECORD = 64,
        PAGINATION = 65,
        // used by the agent console's reservation list (016 EltatraService): a group of alternatives (joined by OR) that the other conditions AND
        and = CombineOR,
        // used by 055 EVDEFEN.Travel.Transfer
        Brackets = CombineOR,
        InDates = 67,
        // used by 020 (Transfer Flight Search / ObdeRo): an AND group, as CombineAND
        LogicalAnd = CombineAND,
        // the same reservation list's order ("DESC" as value) and page
        SortDesc = Order,
        SortParitialOffset = Skip,
        SortPartialCount = Top,
        EXACT = EQ,
        BracketOr = CombineOR,
        PagingBatchSize = 72,
        PagingOffset = Skip,
        ArchivedNotFalse = 74,
        ILIKE = 75,
        ORDER_BY = Order,
        OFFSET = Skip,
        BitAnd = BitExists,
        LowerLevel = 79,
        OrderByClause = 80,
        OrderByDirection = 81,
        MoreOrEqual = GE,
        More = GT,
        Funct = Top,
        Other = Order,
        Lest = LT,
        StartWith = Like,
        LifeStatus = 88,
        ORDER_ASC = 89,
        OneOf = 90,
        OrList = CombineOR,
        ORDER_DESC = 92,
        FetchRecords = Top,
        NotMatchSimplePattern = 94,
        NotSimilarTo = 95,
        Similar = 96,
        InnerOr = CombineOR,
        OrderIgnoreCase = 98,
        LikeStartWith = Like,
        LessThan = LT,
        GreatherThan = GT,
        take = Top,
        any = CombineOR,
        like = Like,
        Null = IsNull,
        // the names below are used by callers in this tree
        NotEqual = NEQ,
        Equal = EQ,
        OrderBy = Order,
        EqualTo = EQ,
        FetchLimit = Top,
        Or = CombineOR,
        // used by 077 EVDEFEN.TasksDispatcher
        Limit = Top,
    }

    public enum BackendParameterCompareExEnum
    {
        None = 0,
        OrNull = 1,
        IsNotZero = 2,
        IsZero = 3
    }

    /// <summary>
    /// Backed by byte, so at most eight single-bit hints fit.
    /// </summary>
    [Flags]
    public enum PersistentObjectSaveHint : byte
    {
        None = 0,

        InsertNewObject = 1,
        NoReadBack = 2,
        // the names below are used by callers in this tree
        Auto = 4,
        AlwaysInsert = 8,
        AlwaysSaveChildren = 16,
        SaveAsNew = 32,
        CreateOnSaving = 64,
        PrepareAndHold = 128,
        // the names below are used by callers in this tree
        // no code in this tree reads the flags below: they have no effect here
        CreateSnapshot = 0,
        SerializeOnly = 0,
        AlwaysSave = 0,
        Create = 0,
        Insert = 0,
    }

    /// <summary>
    /// None is implicitly 0. Market is 2 | 4 = 6 and Bank is 2 | 8 = 10, so a HasFlag test for
    /// Market needs both Thousands and UseSymbol set.
    /// </summary>
    [Flags]
    public enum MoneyStyles
    {
        None,
        HideZero = 1,
        Thousands = 2,
        UseSymbol = 4,
        UseIsoDecimals = 8,
        NoValueIsZero = 16,
        ShowZeroDecimals = 32,
        Round = 64,
        AmountOnly = 128,

        Market = Thousands | UseSymbol,
        Bank = Thousands | UseIsoDecimals,
        // the web admin's (092) JSON styles: plain decimals, and rounded ones
        NormalizedDecimal = None,
        DecimalRounded = Round,
        // the names below are used by callers in this tree
        Coma = 256,
        PriceCurrencyZeroas0 = 512,
        Short = 1024,
        CentDelemiters = 2048,
        RemoveTrailingCent = 4096,
        CurrencyCode = 8192,
        NoCents = 16384,
        WithSymbol = 32768,
        ValueCurrencyIsoCodeAndSign = 65536,
        HumanReadable = 131072,
        ShowCurrency = 262144,
        Iso = 524288,
        Currency = 1048576,
        ShortMoneyWithCurrency = 2097152,
        Void = 4194304,
        Both = 8388608,
        Standard = 16777216,
        RemoveNegativeSymbol = 33554432,
        ShortStyle = 67108864,
        WithoutVat = 134217728,
        ShortSignature = 268435456,
        Invariant = 536870912,
        WithCurrency = 1073741824,
        // the names below are used by callers in this tree
        // no code in this tree reads the flags below: they have no effect here
        InvariantFormat = 0,
        CodeAndSeparator = 0,
        CommonCurrencyFormat = 0,
        CurrencyBefore = 0,
        Symbol = 0,
        NoCurrencyCode = 0,
        RoundDecimalsInAmount = 0,
        ZeroCurrency = 0,
        Iata = 0,
        HtmlMonney = 0,
        NoSign = 0,
        Trim = 0,
        NeverNegate = 0,
        SpaceBeforeCurr = 0,
        CurrencyAfterAmount = 0,
        SignedInternationalCode = 0,
        PrintMajorCurrencySymbol = 0,
        ExactWithCurrency = 0,
        FractionalIfPresent = 0,
        Code = 0,
        // the names below are used by callers in this tree
        // no code in this tree reads the flags below: they have no effect here
        InvariantNumberAndCurrencyCode = 0,
        // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions): the plain form, amount with its currency code
        CodeAndAmount = None,
    }
    public enum DictionarySourceEnum
    {
        Master,
        Local,
    }

    public enum PersistentObjectEventTypeEnum
    {
        EmailAttached,
        HttpNotification,
        GdsQueuePlaced,
        GdsQueueScheduled,
        GdsQueueMoved,
        Create,
        Save,
        Delete,
        Notification,
        // the names below are used by callers in this tree
        Update = 9,
        UpdateOrCreate = 10,
        ChangedQueueGds = 11,
        ChangedRunAtGds = 12,
        ChangedResponsibleGds = 13,
    }

    public enum SingletonFunctionStartEnum
    {
        Schedule,
        Forced,
        Manual,
        Signal,
    }

    public enum EntityType : int
    {
        Unspecified,
        Ticket,
        UnusedTicket,
        SchemeInstance,
        User,
        EMD,
        Carrier,
        Booking,
        RefundRuleset,
        // the names below are used by callers in this tree; most are other names of the entities
        // above (the same tags): documents are tickets, schedules and schemes are scheme instances
        Document = Ticket,
        GdsBooking = Booking,
        GdsTicket = Ticket,
        Schedule = SchemeInstance,
        WorkItem = SchemeInstance,
        Emd = EMD,
        EmdDocument = EMD,
        Unknown = 14,
        Scheme = SchemeInstance,
        Dual = 16,
        GdsEmd = EMD,
        GdsOps = 18,
        TicketFare = 19,
        GdsDocSalesInfo = 20,
        Gds = SchemeInstance,
        Pnr = SchemeInstance,
        GdsTkt = Ticket,
        HistoryItem = Ticket,
        GdsCrypticResponse = EMD,
        // the travel admin's comments on a client are kept on the client's user
        Client = User,
        // used by 092's variable API, which leaves it out of the entity types it offers: no entity has it
        Any = 21,
        // the web admin's tag types page (092) leaves these out: nothing is tagged with them
        None = Unspecified,
        Tax = 31,
        ETicket = 32,
        // the web admin's document monitor (092): tags on ticket scheme instances are scheme
        // instance tags, comments on a ticket or EMD number are the document's
        TicketSchemeInstance = SchemeInstance,
        TicketNumber = Ticket,
        EmdNumber = EMD,
        // the web admin's unused tickets (092): comments the ticket processor keeps on a ticket number
        TicketNumberTicketProcessor = Ticket,
    }

    public enum ThresholdCheckTypeEnum
    {
        Increase,
        Decrease,
        Change,
        // the names below are used by callers in this tree
        Absolute = 3,
    }

    public enum SingleFunctionResultEnum
    {
        Ok,
        Error,
        Postpone,
        Cancelled,
        // the names below are used by callers in this tree
        OK = Ok,
        Success = Ok,
        WarningRepeat = 4,
    }

    /// <summary>
    /// Backed by byte. Ascending order runs from Urgent (0) to Lowest (250), and the gaps of 50
    /// leave room for in-between values.
    /// </summary>
    public enum PriorityEnum : byte
    {
        Urgent = 0,
        High = 50,
        Normal = 100,
        UnderNormal = 150,
        Low = 200,
        Lowest = 250,
    }

    /// <summary>
    /// Higher numbers are more verbose, so a test such as level &lt;= WARN admits FATAL, ERROR and
    /// WARN.
    /// </summary>
    public enum LogLevelEnum
    {
        FATAL = 0,
        ERROR,
        WARN,
        INFO,
        DEBUG,
        // the names below are used by callers in this tree
        Info = INFO,
        Warn = WARN,
        Warning = 5,
        Error = ERROR,
        Information = 6,
        Debug = DEBUG,
        Ignore = 7,
        Verbose = 8,
        Success = 9,
        // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
        Change = 10,
        Fox = 11,
    }

    public enum AreaEnum
    {
        Unknown,
        TC1,
        TC2,
        TC3,
    }

    public enum SingletonFunctionScopeEnum
    {
        Global,
        Machine,
        Application,
    }

    #endregion // ENUMS AND STRUCTURES

    #region Backend interfaces

    /// <summary>
    /// Each currency call has a blocking and an async form. The blocking form is stopped through a
    /// WaitHandle and the async form through a CancellationToken; countryCode may be null in both.
    /// </summary>
    public interface IBackendBase
    {
        string Name { get; set; }
        bool DontSave { get; set; }

        bool IsSlow { get; }

        CurrencyCountryPair[] GetRequiredCurrencyRates(DataContext context);
        Task<CurrencyCountryPair[]> GetRequiredCurrencyRatesAsync(DataContext context, CancellationToken ct);
        
        List<CurrencyRate> GetCurrencyRates(DataContext context, DateTime? date, string toCurrency, string? countryCode,
            int lockWaitMs, WaitHandle? stopHandle);

        Task<List<CurrencyRate>> GetCurrencyRatesAsync(DataContext context, DateTime? date, string toCurrency, string? countryCode,
            int lockWaitMs, CancellationToken ct);
    }

    public interface IGdsBackendBase : IBackendBase
    {
        GdsEnum GdsType
        {
            get;
        }

        string IPCC { get; }
    }

    /// <summary>
    /// Sync state is read-only here. SetSyncResult and SetSyncResultAsync are the only members that
    /// change it, and both take the DataContext.
    /// </summary>
    public interface IDualObject
    {
        DateTime LastSyncTime
        {
            get;
        }
        SyncStateEnum SyncState
        {
            get;
        }
        string LastSyncError
        {
            get;
        }
        DateTime LastSuccessSyncTime
        {
            get;
        }
        void SetSyncResult(DataContext context, SyncStateEnum syncState, string lastSyncError);
        Task SetSyncResultAsync(DataContext context, SyncStateEnum syncState, string lastSyncError, CancellationToken ct);
    }

    #endregion // Backend interfaces

    #region Other interfaces

    public interface IWebServiceLogging
    {
        string SessionId
        {
            get;
            set;
        }
        string MessageId
        {
            get;
            set;
        }
        string FunctionName
        {
            get;
            set;
        }
        Guid? CallContextId
        {
            get;
            set;
        }
        Guid? EntityId
        {
            get;
            set;
        }
    }

    public interface IDataContextToken
    {
        int DataContextTokenPriority { get; }
        string DataContextToken { get; }
    }

    /// <summary>
    /// Interface of sync-dispose object which may manage DataContext in specific way.
    /// </summary>
    public interface IDataContextDisposable : IDisposable
    {
        /// <summary>
        /// Dispose method but with more condext aware.
        /// </summary>
        void Dispose(DataContext context);
    }

    /// <summary>
    /// Async-dispose object which may manage DataContext in specific way.
    /// </summary>
    public interface IDataContextAsyncDisposable : IAsyncDisposable
    {
        /// <summary>
        /// Dispose method but with more condext aware.
        /// </summary>
        Task DisposeAsync(DataContext context);
    }

    public interface IGeoObject
    {
        string Id { get; }

        string GeoTypeName { get; }
    }

    public interface IWaitToCommit
    {
        /// <summary>
        /// Commit changes to workable db tables. Intended to be called from commit functions registered with DataContext.AddWaitToCommit() method.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="caller"></param>
        void Commit(DataContext context, object caller);

        /// <summary>
        /// Rollback changes to workable db tables. Intended to be called from commit functions registered with DataContext.AddWaitToCommit() method.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="caller"></param>
        void Rollback(DataContext context, object caller);
    }

    public interface ILimitedResourcesManager
    {
        string[] GetAvailableResources();
        bool IsAllResourcesAvailable(string[] requestedResources);
        Task<bool> IsAllResourcesAvailableAsync(string[] requestedResources);
    }

    public interface IObjectNameDecoder
    {
        /// <summary>
        /// Short, human readable name of the object for decoding error messages and similar.
        /// </summary>
        public string ShortTypeName { get; }
        string GetObjectHumanName(DataContext context, string objectId);
    }

    /// <summary>
    /// EditedUtc is get-only, while the creation fields are nullable and settable, so an object may
    /// carry no creator data.
    /// </summary>
    public interface ILoggedObject : IPersistentObject
    {
        DateTime EditedUtc { get; }
        string? EditorName { get; set; }
        DateTime? CreatedUtc { get; set; }
        string? CreatorName { get; set; }
    }

    #endregion // Other interfaces

#if false // repeat of RegionEnum.cs, which is built
    public enum RegionEnum
    {
        /// <summary>
        /// Your region should be defined here, else decode exact country specified via Timezone, for example {"Lat":21.0,"Lon":-72.0,"Timezone":"America/Port-au-Prince","CountryCode":"HT"}.
        /// </summary>
        Unknown,

        /// <summary>
        /// Malawi, Mozambique, Munion Islands, South Africa
        /// </summary>
        Africa,
        
        /// <summary>
        /// Anguilla, Antigua, Aruba, Bahamas, Barbados, British Virgin Islands, Cayman Islands, Cuba, Curacao, Dominica, Domhick Republic, Grenada, Guadeloupe, Haiti, Jamaica, 
        /// Martinique, Montserrat, Puerto Rico, Saint Barthelemy, Saint Kitts, Saint Lucia, Saint Martin, Saint Vincent, Sint Maarten, Trinidad and Tobago, Turks and Caicos Islands
        /// </summary>
        Caribbean,

        /// <summary>
        /// Belize, Costa Rica, El Salvador, Guatemala, Honduras, Mexico, Nicaragua, Panama
        /// </summary>
        CentralAmerica,

        /// <summary>
        /// Austria, Belgium, Bulgaria, Croatia, Cyprus, Czechia, Denmark, Estonia, Faroe Islands, Finland, France, Germany, Greece, Hungary, Iceland, Ireland, Italy, Kosovo, Latvia, Lithuania, Luxembourg, Malta, Monaco, Netherlands, Norway, Poland,
        /// Portugal, Romania, Slovakia, Slovenia, Spain, Svalbard, Sweden, United Kingdom
        /// </summary>
        Europe,

        /// <summary>
        /// Japan, Korea
        /// </summary>       
        JapanAndKorea,

        /// <summary>
        /// Bahrain, Egypt, Israel, Jordan, Oman, Qatar, Saudi Arabia, UAE
        /// </summary>
        MiddleEast,

        /// <summary>
        /// Canada, United States
        /// </summary>
        NorthAmerica,
        
        /// <summary>
        /// Bangladesh, India, Maldives, Nepal, Pakistan, Sri Lanka
        /// </summary>
        SouthAsianSubcontinen,
        
        /// <summary>
        /// Brunei, Cambodia, Indonesia, Laos, Malaysia, Philippines, 
        /// Singapore, Thailand, Vietnam
        /// </summary>
        SouthEastAsia,
        
        /// <summary>
        /// Argentina, Bolivia, Brazil, Chile, Colombia, Ecuador, Paraguay, Peru, Suriname, Uruguay
        /// </summary>
        SouthAmerica,

        /// <summary>
        /// American Samoa, Australia, Christmas Island, Cook Islands, Fiji, French Polynesia, French Southern and Antarctic Lands, Guam, Kiribati, Marshall Islands, Micronesia, New Caledonia, New Zealand, Northern Mariana Islands, Palau, Papua New Guinea, Pitcairn Islands, Samoa, Solomon Islands, Timor-Leste, Tonga, Tuvalu, Vanuatu, Wallis and Futuna
        /// </summary>       
        SouthWestPacific,
    }
#endif

#if false // repeat of RefundableTaxEnum.cs, which is built
    public enum RefundableTaxEnum
    {
        Unknown,
        Refundable,
        NonRefundable,
    }
#endif

#if false // repeat of GdsEnum.cs, which is built
    /// <summary>
    /// Values are implicit, so the obsolete Worldspan (3) and Apollo (5) keep Galileo at 4 and
    /// Ixtarel at 6. Deleting Worldspan would turn Galileo into 3. Their Obsolete marks only warn, so
    /// references still compile.
    /// </summary>
    public enum GdsEnum
    {
        Unknown = 0,
        Amadeus,
        Sabre,
        [Obsolete("Support removed, #13858.")]
        Worldspan,
        Galileo,
        [Obsolete("Support removed, #13858.")]
        Apollo,
        Ixtarel,
        Telvonia,
        NDC1F,
        FLX1F,

        /// <summary>
        /// Used when we need neutral DictSync service account, for C# Nuget environments mostly.
        /// </summary>
        Test,
    }
#endif

#if false // repeat of SyncStateEnum.cs, which is built
    /// <summary>
    /// Values are explicit, so members may be reordered without changing stored numbers.
    /// Unsynchronized is 0 and therefore the default of an unset field.
    /// </summary>
    public enum SyncStateEnum
    {
        Unsynchronized = 0,
        Synchronized = 1,
        NotExists = 2,
        Finalized = 3,
        Error = 4,
        OnSynchronization = 5,
        FatalError = 6,
        UntrustedState = 7,
    }
#endif

}
