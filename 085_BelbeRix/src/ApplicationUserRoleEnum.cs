using System;

namespace BelbeRix
{
    /// <summary>
    /// Backed by long so roles can use bits above 31. Each role is one bit, so roles combine with
    /// |, e.g. CustomerService | MonitorManager = 5.
    /// </summary>
    [Flags]
    public enum ApplicationUserRoleEnum : long
    {
        /// <summary>
        /// No roles. HasFlag(None) is always true, so test for an empty set by comparing with None.
        /// </summary>
        None = 0,
        CustomerService = 1,
        MonitorUser = 2,
        MonitorManager = 4,
        SchemeEditor = 8,
        QueueProcessorManager = 16,
        UserManager = 32,
        SystemSettings = 64,
        Statistics = 128,
        CalendarManager = 256,
        CorporateCardManager = 512,
        BackofficeManager = 1024,
        AmadeusManager = 2048,
        SabreManager = 4096,
        WorldspanManager = 8192,
        LogManager = 16384,
        UnusedTicketManager = 32768,
        GalileoManager = 65536,
        GdsConsoleManager = 131072,
        ApolloManager = 262144,
        PassengerManager = 524288,
        TicketManager = 1048576,
        TemplateUser = 2097152,
        TemplateManager = 4194304,
        VariableUser = 8388608,
        VariableManager = 16777216,
        Developer = 33554432,
        ReportManager = 67108864,
        TelvoniaManager = 134217728,
        ReportUser = 268435456,
        Agent = 536870912,
        Agents = Agent,
        // the travel client site: a user who sees every support issue, not only their own
        PublicUser = CustomerService,
        NDC1FManager = 1073741824,
        // max for int32 is 2147483647 and it & int64 is -2147483648 with -1 value 
        TicketUser = int.MinValue,
        /// <summary>
        /// Bit 32. It fits only because the underlying type is long.
        /// </summary>
        GalileoNDCManager = 4294967296,
        // the names below are used by callers in this tree
        UserAccountManager = 2147483648,
        AllianceGroup = 8589934592,
        Admin = 17179869184,
        Administrator = 34359738368,
        Debug = 68719476736,
        Secretary = 137438953472,
        Manager = 274877906944,
        Operator = 549755813888,
        SabreGroup = 1099511627776,
        AmadeusGroup = 2199023255552,
        GalileoGroup = 4398046511104,
        WorldspanGroup = 8796093022208,
        TopasGroup = 17592186044416,
        Settings = 35184372088832,
        CustomerServiceAgent = 70368744177664,
        Nothing = 140737488355328,
        BackOfficeManager = BackofficeManager,
        Payments = 281474976710656,
        Gds = 562949953421312,
        Logs = 1125899906842624,
        Monitor = 2251799813685248,
        PassengerTracker = 4503599627370496,
        Reports = 9007199254740992,
        SearchHistory = 18014398509481984,
        View = 36028797018963968,
        Rates = 72057594037927936,
        Backoffice = 144115188075855872,
        Calendar = 288230376151711744,
        VirtualCardAdmin = 576460752303423488,
        Support = 1152921504606846976,
        Manage = 2305843009213693952,
        ManageMonitor = 4611686018427387904,
        // the names below are used by callers in this tree
        // no code in this tree reads the flags below: they have no effect here
        ManageReports = 0,
        Budget = 0,
        Export = 0,
        TemplatesManage = 0,
        TicketControl = 0,
        ManageRates = 0,
        Amadeus = 0,
        Sabre = 0,
        KoreaGDS = 0,
        WorldSpan = 0,
        CrisTravel = 0,
        Galileo = 0,
        Apollo = 0,
    }

}
