namespace MivoNix.Common;

/// <summary>
/// Job kinds; the core keeps one queue per kind. The numbers are the wire numbers of
/// <see cref="MivoNix.Grpc.Proto.JOB_TYPE"/>.
/// </summary>
public enum JobTypeEnum
{
	SchemeInstance = 0,
	TaskInstance = 1,
	ReportInstance = 2,
	// the names below are used by callers in this tree
	Report = 3,
	AgentBooked = 4,
	WorkItem = 5,
}
