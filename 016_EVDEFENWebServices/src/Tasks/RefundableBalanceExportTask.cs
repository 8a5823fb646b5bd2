/*
 * Scheduled export of last month's ticket documents that carry a fixed EMD service code and RFIC
 * code and subcode, sorted by ticket number in ascending order. It runs
 * TicketDocumentsExportAction, the same action as TicketDocumentsExportTask, and carries the same
 * mapped properties with fixed values set in the constructor. OnReadyToRunAsync fills the
 * recipients from settings and then leaves the timing to the configured schedule.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Web.Services.Documents.Data;

namespace EVDEFEN.Web.Services.Tasks;

public class RefundableBalanceExportTask : AutoRunTaskBase
{
    private const string EmdServiceCode = "D996";
    private const string RifCode = "D";
    /// <summary>
    /// RifCode and RifSubCode together spell the same code as EmdServiceCode; the filter sets both
    /// the coupon description and the RFIC pair.
    /// </summary>
    private const string RifSubCode = "996";
    private const string ExportCulture = "en-GB";

    private const string SortField = "TicketNo";

    public RefundableBalanceExportTask()
        : base(typeof(TicketDocumentsExportAction))
    {
        Iata = string.Empty;
        Pcc = string.Empty;
        Gds = GdsEnum.None;
        // The other lists are empty arrays rather than null, and the period is relative, so each
        // run covers the month before that run.
        Filter = new DocumentFilter
        {
            Period = DocumentRelativeDateFilterTypeEnum.LastMonth,
            CouponDescription = EmdServiceCode,
            IataList = Array.Empty<string>(),
            GdsList = Array.Empty<string>(),
            SourceList = Array.Empty<string>(),
            OfficeList = Array.Empty<string>(),
            DocumentTypes = Array.Empty<string>(),
            RficCode = RifCode,
            RficSubCode = RifSubCode,
        };
        Search = string.Empty;
        Sort = SortField;
        IsDescending = false;
        // Every run uses the class name as user name and en-GB as culture.
        UserName = nameof(RefundableBalanceExportTask);
        UserEmail = string.Empty;
        UserCulture = ExportCulture;
    }

    // Public Properties (11)

    public override string Description => "Refundable balance export";

    [TaskActionMapping(nameof(Iata))]
    public string Iata { get; set; }

    [TaskActionMapping(nameof(Pcc))]
    public string Pcc { get; set; }

    [TaskActionMapping(nameof(Gds))]
    public GdsEnum Gds { get; set; }

    [TaskActionMapping(nameof(Filter))]
    public DocumentFilter Filter { get; set; }

    [TaskActionMapping(nameof(Search))]
    public string Search { get; set; }

    [TaskActionMapping(nameof(Sort))]
    public string Sort { get; set; }

    [TaskActionMapping(nameof(IsDescending))]
    public bool IsDescending { get; set; }

    [TaskActionMapping(nameof(UserName))]
    public string UserName { get; set; }

    [TaskActionMapping(nameof(UserEmail))]
    public string UserEmail { get; set; }

    [TaskActionMapping(nameof(UserCulture))]
    public string UserCulture { get; set; }

    // Public Methods (1)

    public override async Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
    {
        string[] addresses = TaskSchedulerSettings.RefundableBalanceExportToAddresses;
        // With no addresses configured the task never becomes ready, whatever the schedule says.
        if (addresses.Length == 0)
            return false;
        // Addresses are joined with semicolons, so two addresses become "a;b". UserEmail is
        // updated before the schedule check, even when that check then returns false.
        UserEmail = string.Join(";", addresses);

        return await ReadyToRunByScheduleAsync(
            context,
            typeof(RefundableBalanceExportTask),
            TaskSchedulerSettings.TaskSchedulerSettings_RefundableBalanceExport_Schedule,
            ct
        ).ConfigureAwait(false);
    }
}
