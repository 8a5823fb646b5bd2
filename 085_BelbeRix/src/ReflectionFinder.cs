using System.Collections.Concurrent;
using System.Reflection;

namespace BelbeRix;

/// <summary>
/// Finds types among the assemblies loaded in the process (and, for the subclass lookups, the
/// program's own assemblies in its folder).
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
			foreach (var type in LoadableTypes(assembly))
			{
				if (type != null && DiagnosticHelper.ShortName(type) == shortName)
					return _byShortName[shortName] = type;
			}
		}
		return null;
	}
	/// <summary>
	/// The types of an assembly that could be loaded; a type that failed to load stands as null.
	/// </summary>
	private static Type?[] LoadableTypes(Assembly assembly)
	{
		try
		{
			return assembly.GetTypes();
		}
		catch (ReflectionTypeLoadException ex)
		{
			return ex.Types;
		}
	}

	/// <summary>
	/// Every class whose full name starts with one of the prefixes and that is assignable
	/// to baseType (a subclass or an implementation of an interface), except baseType itself.
	/// The program's own assemblies whose names start with a prefix (in its folder, such as the
	/// task assemblies built beside it) are loaded first. Abstract classes and interfaces are
	/// skipped. Each type is listed once, even when its assembly is loaded twice.
	/// </summary>
	public static TypeInfo[] CollectAllSubclassTypeInfo(string[] prefixes, Type baseType)
	{
		foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
			if (prefixes.Any(p => Path.GetFileName(file).StartsWith(p, StringComparison.Ordinal)))
				Assembly.LoadFrom(file);
		var result = new List<TypeInfo>();
		var seen = new HashSet<string>();
		foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
		{
			if (assembly.IsDynamic) continue;
			foreach (var type in LoadableTypes(assembly))
			{
				if (type == null || type == baseType || !type.IsClass || type.IsAbstract || type.ContainsGenericParameters)
					continue;
				var fullName = type.FullName;
				if (fullName == null || !prefixes.Any(p => fullName.StartsWith(p, StringComparison.Ordinal)))
					continue;
				if (!baseType.IsAssignableFrom(type) || !seen.Add(type.AssemblyQualifiedName ?? fullName))
					continue;
				result.Add(type.GetTypeInfo());
			}
		}
		return result.ToArray();
	}

	public static TypeInfo[] CollectAllSubclassTypeInfo<T>(string prefix) =>
		CollectAllSubclassTypeInfo([prefix], typeof(T));

	/// <summary>
	/// One new instance of every type CollectAllSubclassTypeInfo finds, made with its public
	/// parameterless constructor; types without one, and the excluded types, are skipped.
	/// </summary>
	public static object[] CollectAllSubclassTypes(string[] prefixes, Type baseType, Type[]? excludedTypes)
	{
		var result = new List<object>();
		foreach (var typeInfo in CollectAllSubclassTypeInfo(prefixes, baseType))
		{
			if (excludedTypes != null && excludedTypes.Contains(typeInfo.AsType()))
				continue;
			if (typeInfo.GetConstructor(Type.EmptyTypes) == null)
				continue;
			result.Add(Activator.CreateInstance(typeInfo.AsType())!);
		}
		return result.ToArray();
	}

	public static object[] CollectAllSubclassTypes(string prefix, Type baseType) =>
		CollectAllSubclassTypes([prefix], baseType, null);

	public static T[] CollectAllSubclassTypes<T>(string prefix) =>
		CollectAllSubclassTypes([prefix], typeof(T), null).Cast<T>().ToArray();

	public static T[] CollectAllSubclasses<T>(string prefix) => CollectAllSubclassTypes<T>(prefix);
}
