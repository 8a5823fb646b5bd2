namespace EVDEFEN.Guard.Base;

/// <summary>
/// One step of a repair of a problem: its phase, what is being done and, on failure, the error.
/// </summary>
public class RepairNotification
{
    public long ProblemId { get; set; }
    public RepairPhase Phase { get; set; }
    public string ActionDescription { get; set; }
    public string Error { get; set; }
}
