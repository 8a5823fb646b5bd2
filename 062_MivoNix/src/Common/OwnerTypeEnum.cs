namespace MivoNix.Common;

/// <summary>
/// Kind of an owner (a client process registered in the control core). The numbers are the wire numbers of
/// <see cref="MivoNix.Grpc.Proto.OWNER_TYPE"/>.
/// </summary>
public enum OwnerTypeEnum
{
	Nobody = 0,
	/// <summary>Back-end process; the only kind that gets processor and collector licenses.</summary>
	Daemon = 1,
	Web = 2,
	Api = 3,
	/// <summary>Monitoring process.</summary>
	Watcher = 4,
	/// <summary>Default client type of the back-end programs (a daemon).</summary>
	Default = Daemon,
	/// <summary>An outside monitoring tool (a watcher).</summary>
	External = Watcher,
	// the names below are used by callers in this tree
	Person = 5,
	System = 6,
	// the names below are used by callers in this tree
	Workstation = 7,
	// used by 074 SystemCoreDetector: a system service is a daemon
	Service = Daemon,
	// used by 077 EVDEFEN.TasksDispatcher and 057 EVDEFEN.TasksExecutor: their workers are daemons
	TaskExecutor = Daemon,
	Both = Daemon,
	DataFabric = Daemon,
	Task = Daemon,
	CoreWorker = Daemon,
	// used by 099's optimization events services: a command runs as a daemon
	Command = Daemon,
}
