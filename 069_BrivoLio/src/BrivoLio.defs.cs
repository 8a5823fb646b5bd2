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
        IsNoResultError = 13,
        IsOk = 14,
        TooMuchPnrData = 15,
        Filled = 16,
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
    public enum BackendHintEnum : uint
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
    }

    [Flags]
    public enum CacheUseHint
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
        Greater = 30,
        LowerOrEqual = 31,
        Sort = 32,
        OrderByDesc = 33,
        Offset = 34,
        LessOrEqual = 35,
        IsolatedData = 36,
        GreaterEqual = 37,
        Group = 38,
        MoreThanEqual = 39,
        And = 40,
        In = 41,
        GreaterThan = 42,
        LessThanOrEqual = 43,
        SortDown = 44,
        Take = 45,
        LessEqual = 46,
        SortOrder = 47,
        OrderByPart = 48,
        Limitation = 49,
        NotNull = 50,
        LessThanEqual = 51,
        ILike = 52,
        ResultCount = 53,
        BiggerOrEqual = 54,
        Bigger = 55,
        Less = 56,
        OrAnd = 57,
        OrGroup = 58,
        GreaterThanOrEqual = 59,
        OrderByIn = 60,
        StartsWith = 61,
        SkipRows = 62,
        MaxRows = 63,
        FIRSTRECORD = 64,
        PAGINATION = 65,
        and = 66,
        SortDesc = 67,
        SortParitialOffset = 68,
        SortPartialCount = 69,
        EXACT = 70,
        BracketOr = 71,
        PagingBatchSize = 72,
        PagingOffset = 73,
        ArchivedNotFalse = 74,
        ILIKE = 75,
        ORDER_BY = 76,
        OFFSET = 77,
        BitAnd = 78,
        LowerLevel = 79,
        OrderByClause = 80,
        OrderByDirection = 81,
        MoreOrEqual = 82,
        More = 83,
        Funct = 84,
        Other = 85,
        Lest = 86,
        StartWith = 87,
        LifeStatus = 88,
        ORDER_ASC = 89,
        OneOf = 90,
        OrList = 91,
        ORDER_DESC = 92,
        FetchRecords = 93,
        NotMatchSimplePattern = 94,
        NotSimilarTo = 95,
        Similar = 96,
        InnerOr = 97,
        OrderIgnoreCase = 98,
        LikeStartWith = 99,
        LessThan = 100,
        GreatherThan = 101,
        take = 102,
        any = 103,
        like = Like,
        Null = 104,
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
        // the names below are used by callers in this tree
        Document = 9,
        GdsBooking = 10,
        GdsTicket = 11,
        Schedule = 12,
        Emd = EMD,
        EmdDocument = 13,
        Unknown = 14,
        Scheme = 15,
        Dual = 16,
        GdsEmd = 17,
        GdsOps = 18,
        TicketFare = 19,
        GdsDocSalesInfo = 20,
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
