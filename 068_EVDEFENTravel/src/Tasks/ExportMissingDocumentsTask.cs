/*
 * Holds the user and date-range inputs for ExportMissingDocumentsAction, whose type it passes to
 * the base class.
 */
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks;

public class ExportMissingDocumentsTask : TaskBase
{
    public ExportMissingDocumentsTask()
        : base(typeof(ExportMissingDocumentsAction)) { }

    /// <summary>
    /// Sets all five values at once; StartDate and EndDate must be strings that
    /// DateTimeHelper.FromDbString can parse when the action runs.
    /// </summary>
    public ExportMissingDocumentsTask(
        string userName,
        string userEmail, 
        string userCulture,
        string startDate,
        string endDate
        )
        : this()
    {
        UserName = userName;
        UserEmail = userEmail;
        UserCulture = userCulture;
        StartDate = startDate;
        EndDate = endDate;
    }

    /// <summary>
    /// Each mapping attribute gives the name of the ExportMissingDocumentsAction property that has
    /// the same name.
    /// </summary>
    [TaskActionMapping("UserName")]
    public string UserName { get; set; }
        
    [TaskActionMapping("UserEmail")]
    public string UserEmail { get; set; }
        
    [TaskActionMapping("UserCulture")]
    public string UserCulture { get; set; }
        
    [TaskActionMapping("StartDate")]
    public string StartDate { get; set; }
        
    [TaskActionMapping("EndDate")]
    public string EndDate { get; set; }

    public override string Description => "Export of missing documents";
}
