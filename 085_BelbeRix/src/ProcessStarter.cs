namespace BelbeRix;

public static class ProcessStarter
{
	private static readonly string[] SignalNames =
	[
		"", "SIGHUP", "SIGINT", "SIGQUIT", "SIGILL", "SIGTRAP", "SIGABRT", "SIGBUS", "SIGFPE", "SIGKILL", "SIGUSR1",
		"SIGSEGV", "SIGUSR2", "SIGPIPE", "SIGALRM", "SIGTERM",
	];

	/// <summary>
	/// The exit code as text; on Unix a code 128+n names the signal n that ended the process, e.g.
	/// "137 (SIGKILL)".
	/// </summary>
	public static string ExitCodeToString(int exitCode)
	{
		if (!OperatingSystem.IsWindows() && exitCode > 128 && exitCode - 128 < SignalNames.Length)
			return $"{exitCode} ({SignalNames[exitCode - 128]})";
		return exitCode.ToString();
	}
}
