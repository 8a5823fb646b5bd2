namespace EVDEFEN.Guard.Base.SystemD;

/// <summary>
/// A service on a host that the guard watches: whether it must exist and must run, with an
/// operator's group and note.
/// </summary>
public class HostService
{
    public HostService()
    {
    }

    public HostService(string hostName, string serviceName, string humanName, bool mustExist, bool mustRun, string note, string groupName)
    {
        HostName = hostName;
        ServiceName = serviceName;
        HumanName = humanName;
        MustExist = mustExist;
        MustRun = mustRun;
        Note = note;
        GroupName = groupName;
    }

    public string HostName { get; set; }
    public string ServiceName { get; set; }
    public string HumanName { get; set; }
    public bool MustExist { get; set; }
    public bool MustRun { get; set; }
    public string Note { get; set; }
    public string GroupName { get; set; }
}
