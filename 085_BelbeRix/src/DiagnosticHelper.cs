using System.Diagnostics;
using System.Text;
using EVDEFEN;

namespace BelbeRix;

/// <summary>
/// Names of the current process and of types, as written to logs and databases.
/// </summary>
public static class DiagnosticHelper
{
	private static readonly Lazy<string> _appName = new(() => AssemblyHelper.GetEntryAssembly()?.GetName().Name ?? Process.GetCurrentProcess().ProcessName);
	private static readonly Lazy<string> _currentProcessFullName = new(() => $"{Environment.MachineName}:{AppName}:{ProcessId}");
	private static readonly Lazy<byte[]> _currentProcessFullNameBytes = new(() => Encoding.UTF8.GetBytes(CurrentProcessFullName));

	/// <summary>
	/// Name of the entry assembly (the process name when there is none).
	/// </summary>
	public static string AppName => _appName.Value;

	public static int ProcessId => Environment.ProcessId;

	/// <summary>
	/// The operating system's name of the current process, e.g. "dotnet" or "MyService".
	/// </summary>
	public static string CurrentProcessName => Process.GetCurrentProcess().ProcessName;

	/// <summary>
	/// The stack of the caller of GetCallStack, one frame a line, with file and line where known.
	/// </summary>
	public static string GetCallStack() => new StackTrace(1, true).ToString();

	/// <summary>
	/// "machine:app:pid", e.g. "HOST:MyService:4212".
	/// </summary>
	public static string CurrentProcessFullName => _currentProcessFullName.Value;

	/// <summary>
	/// CurrentProcessFullName as UTF-8.
	/// </summary>
	public static byte[] CurrentProcessFullNameBytes => _currentProcessFullNameBytes.Value;

	/// <summary>
	/// The type name without namespace; nested types keep their declaring types ("Outer+Inner").
	/// </summary>
	public static string ShortName(this Type type) =>
		type.DeclaringType != null && !type.IsGenericParameter ? ShortName(type.DeclaringType) + "+" + type.Name : type.Name;

	/// <summary>
	/// "Namespace.Type, Assembly", without version, culture or key.
	/// </summary>
	public static string AssemblyQualifiedShortName(this Type type) => type.GetFullName();

	/// <summary>
	/// Version of the running program: the entry assembly's informational version, else its
	/// assembly version.
	/// </summary>
	public static string GetMyVersion()
	{
		var assembly = System.Reflection.Assembly.GetEntryAssembly() ?? typeof(DiagnosticHelper).Assembly;
		return assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyInformationalVersionAttribute), false)
				   .OfType<System.Reflection.AssemblyInformationalVersionAttribute>().FirstOrDefault()?.InformationalVersion
			   ?? assembly.GetName().Version?.ToString() ?? "unknown";
	}

	/// <summary>
	/// Writes the message and the caller's stack to the log (debug level).
	/// </summary>
	public static void LogCallStack(string message) =>
		Serilog.Log.ForContext(typeof(DiagnosticHelper)).Debug("{Message}\n{CallStack}", message, new StackTrace(1, true).ToString());

	/// <summary>
	/// Splits a name written by CurrentProcessFullName ("machine:app:pid"); false when the text
	/// does not have that form.
	/// </summary>
	public static bool ParseProcessFullName(string? processFullName, out string machineName, out string appName, out int processId)
	{
		machineName = appName = string.Empty;
		processId = 0;
		if (string.IsNullOrEmpty(processFullName)) return false;
		int first = processFullName.IndexOf(':');
		int last = processFullName.LastIndexOf(':');
		if (first <= 0 || last <= first) return false;
		if (!int.TryParse(processFullName.AsSpan(last + 1), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out processId)) return false;
		machineName = processFullName.Substring(0, first);
		appName = processFullName.Substring(first + 1, last - first - 1);
		return true;
	}
}
