using System.Collections.Concurrent;
using System.Reflection;

namespace BelbeRix;

/// <summary>
/// Finds types among the assemblies loaded in the process.
/// </summary>
public static class ReflectionFinder
{
	private static readonly ConcurrentDictionary<string, Type?> _byShortName = new();

	/// <summary>
	/// The first loaded type whose DiagnosticHelper.ShortName is shortName, or null. Found types are
	/// cached; misses are looked up again next time.
	/// </summary>
	public static Type? FindTypeByShortName(string shortName)
	{
		if (string.IsNullOrEmpty(shortName)) return null;
		if (_byShortName.TryGetValue(shortName, out var cached)) return cached;
		foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
		{
			Type?[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				types = ex.Types;
			}
			foreach (var type in types)
			{
				if (type != null && DiagnosticHelper.ShortName(type) == shortName)
					return _byShortName[shortName] = type;
			}
		}
		return null;
	}
}
