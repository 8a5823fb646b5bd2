/*
 * Queues the statistics export. The task carries the user name, email and culture, and each
 * TaskActionMapping attribute names the StatisticsExportAction property of the same name.
 */
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Deferred export of the summary statistics: StatisticsExportAction mails the requester the Excel file.
/// </summary>
public class StatisticsExportTask : GdsTaskBase
{
    /// <summary>
    /// Ties the task to StatisticsExportAction. The other constructor chains here and then sets the
    /// three values.
    /// </summary>
    public StatisticsExportTask() : base(typeof(StatisticsExportAction))
    {
    }

    public StatisticsExportTask(string userName, string userEmail, string userCulture) : this()
    {
        UserName = userName;
        UserEmail = userEmail;
        UserCulture = userCulture;
    }

    [TaskActionMapping(nameof(UserName))]
    public string UserName { get; set; }

    [TaskActionMapping(nameof(UserEmail))]
    public string UserEmail { get; set; }

    [TaskActionMapping(nameof(UserCulture))]
    public string UserCulture { get; set; }

    public override string Description => "Statistics export";
}
