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
}
