using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;

namespace BelbeRix.Similar;

/// <summary>
/// Marks a property (or field) that takes part in similarity checks and change lists: two objects
/// of one type are similar when all their marked members are. Values are compared by ISimilarity
/// when they implement it, member-wise when their type has marked members, element-wise for
/// collections (in order, or as a set with NoOrderCheck), key-wise for dictionaries, and with
/// Equals otherwise.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
public class SimilarAttribute : Attribute
{
	/// <summary>
	/// The collection is compared as a set: element order does not matter.
	/// </summary>
	public bool NoOrderCheck { get; set; }

	private sealed record SimilarMember(string Name, Type MemberType, Func<object, object?> GetValue, bool NoOrderCheck);

	private static readonly ConcurrentDictionary<Type, SimilarMember[]> MembersCache = new();

	private static SimilarMember[] GetMembers(Type type) => MembersCache.GetOrAdd(type, t =>
	{
		var list = new List<SimilarMember>();
		var names = new HashSet<string>();
		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		for (var cur = t; cur != null && cur != typeof(object); cur = cur.BaseType)
		{
			foreach (var p in cur.GetProperties(flags))
			{
				var attr = p.GetCustomAttribute<SimilarAttribute>(true);
				if (attr == null || !p.CanRead || p.GetIndexParameters().Length > 0 || !names.Add(p.Name)) continue;
				list.Add(new SimilarMember(p.Name, p.PropertyType, o => p.GetValue(o), attr.NoOrderCheck));
			}
			foreach (var f in cur.GetFields(flags))
			{
				var attr = f.GetCustomAttribute<SimilarAttribute>(true);
				if (attr == null || !names.Add(f.Name)) continue;
				list.Add(new SimilarMember(f.Name, f.FieldType, o => f.GetValue(o), attr.NoOrderCheck));
			}
		}
		return list.ToArray();
	});

	private static bool HasMembers(Type type) => GetMembers(type).Length > 0;

	private static bool IsCollection(object value) => value is IEnumerable && value is not string;

	/// <summary>
	/// True when both are null, or both have the same type and all marked members are similar.
	/// </summary>
	public static bool IsSimilar(object? item, object? otherItem)
	{
		if (item == null || otherItem == null) return item == null && otherItem == null;
		if (ReferenceEquals(item, otherItem)) return true;
		if (item.GetType() != otherItem.GetType()) return false;
		return GetMembers(item.GetType()).All(m => ValuesSimilar(m.GetValue(item), m.GetValue(otherItem), m.NoOrderCheck));
	}

	/// <summary>
	/// Names of the marked members that differ; all of them when the other item is null or of
	/// another type.
	/// </summary>
	public static string[] GetDifferences(object item, object? otherItem)
	{
		var members = GetMembers(item.GetType());
		if (otherItem == null || otherItem.GetType() != item.GetType()) return members.Select(m => m.Name).ToArray();
		return members.Where(m => !ValuesSimilar(m.GetValue(item), m.GetValue(otherItem), m.NoOrderCheck))
			.Select(m => m.Name).ToArray();
	}

	/// <summary>
	/// Changes from oldItem to newItem, or null when there are none: an ObjectChange listing the
	/// changed marked members, an AdditionChange when oldItem is null, a RemovalChange when newItem
	/// is null, a ReplacementChange when the types differ. onlyMembers / ignoredMembers, when given,
	/// limit the members looked at by name.
	/// </summary>
	public static ChangeBase? GetChanges(object? newItem, object? oldItem, string[]? onlyMembers = null, string[]? ignoredMembers = null)
	{
		if (newItem == null && oldItem == null) return null;
		if (oldItem == null) return new AdditionChange(new ChangeValue(newItem!));
		if (newItem == null) return new RemovalChange(new ChangeValue(oldItem));
		if (newItem.GetType() != oldItem.GetType()) return new ReplacementChange(oldItem, newItem);

		var changes = new List<PropertyChange>();
		foreach (var m in GetMembers(newItem.GetType()))
		{
			if (onlyMembers != null && !onlyMembers.Contains(m.Name)) continue;
			if (ignoredMembers != null && ignoredMembers.Contains(m.Name)) continue;
			var change = GetValueChange(m.GetValue(newItem), m.GetValue(oldItem), m.NoOrderCheck, m.MemberType);
			if (change != null) changes.Add(new PropertyChange(m.Name, change));
		}
		return changes.Count == 0 ? null : new ObjectChange(new ChangeValue(newItem), changes.ToArray());
	}

	/// <summary>
	/// Position-wise changes of two sequences as an ArrayChange (null entries for unchanged
	/// positions), or null when nothing changed. With useSimilarity, elements are compared and
	/// described through their marked members / ISimilarity; otherwise by Equals.
	/// </summary>
	public static ChangeBase? GetArrayChange(IEnumerable? newItems, IEnumerable? oldItems, bool useSimilarity)
	{
		var n = newItems?.Cast<object?>().ToArray() ?? [];
		var o = oldItems?.Cast<object?>().ToArray() ?? [];
		var changes = new ChangeBase?[Math.Max(n.Length, o.Length)];
		var any = false;
		for (int i = 0; i < changes.Length; i++)
		{
			var nv = i < n.Length ? n[i] : null;
			var ov = i < o.Length ? o[i] : null;
			changes[i] = useSimilarity ? GetValueChange(nv, ov, false, null) : (Equals(nv, ov) ? null : SimpleChange(nv, ov));
			any |= changes[i] != null;
		}
		return any ? new ArrayChange(ElementTypeShortName(newItems ?? oldItems), changes!) : null;
	}

	/// <summary>
	/// Order-free changes of two collections as a SetChange of additions and removals, or null when
	/// both hold the same elements (compared as in GetArrayChange).
	/// </summary>
	public static ChangeBase? GetSetChanges(IEnumerable? newItems, IEnumerable? oldItems, bool useSimilarity)
	{
		var n = newItems?.Cast<object?>().ToList() ?? [];
		var o = oldItems?.Cast<object?>().ToList() ?? [];
		var remainingOld = new List<object?>(o);
		var changes = new List<ChangeBase>();
		foreach (var nv in n)
		{
			var idx = remainingOld.FindIndex(ov => useSimilarity ? ValuesSimilar(nv, ov, false) : Equals(nv, ov));
			if (idx >= 0) remainingOld.RemoveAt(idx);
			else if (nv != null) changes.Add(new AdditionChange(new ChangeValue(nv)));
		}
		foreach (var ov in remainingOld)
			if (ov != null) changes.Add(new RemovalChange(new ChangeValue(ov)));
		return changes.Count == 0 ? null : new SetChange(ElementTypeShortName(newItems ?? oldItems), changes.ToArray());
	}

	/// <summary>
	/// Whether two values are similar as member values are compared: ISimilarity, marked members,
	/// collections in order, dictionaries by key, Equals otherwise.
	/// </summary>
	public static bool AreSimilar(object? x, object? y) => ValuesSimilar(x, y, false);

	private static ChangeBase? SimpleChange(object? newValue, object? oldValue) =>
		newValue == null && oldValue == null ? null : new ReplacementChange(oldValue, newValue);

	private static bool ValuesSimilar(object? x, object? y, bool noOrderCheck)
	{
		if (x == null || y == null) return x == null && y == null;
		if (ReferenceEquals(x, y)) return true;
		if (x is string || y is string) return Equals(x, y);
		if (x is ISimilarity s) return s.IsSimilar(y);
		if (x is IDictionary dx && y is IDictionary dy)
		{
			if (dx.Count != dy.Count) return false;
			foreach (DictionaryEntry e in dx)
				if (!dy.Contains(e.Key) || !ValuesSimilar(e.Value, dy[e.Key], false)) return false;
			return true;
		}
		if (IsCollection(x) && IsCollection(y))
		{
			var a = ((IEnumerable)x).Cast<object?>().ToList();
			var b = ((IEnumerable)y).Cast<object?>().ToList();
			if (a.Count != b.Count) return false;
			if (!noOrderCheck) return a.Zip(b).All(p => ValuesSimilar(p.First, p.Second, false));
			foreach (var item in a)
			{
				var idx = b.FindIndex(other => ValuesSimilar(item, other, false));
				if (idx < 0) return false;
				b.RemoveAt(idx);
			}
			return true;
		}
		if (x.GetType() == y.GetType() && HasMembers(x.GetType())) return IsSimilar(x, y);
		return Equals(x, y);
	}

	private static ChangeBase? GetValueChange(object? newValue, object? oldValue, bool noOrderCheck, Type? declaredType)
	{
		if (newValue == null && oldValue == null) return null;
		if (newValue != null && oldValue != null && !(newValue is string) && newValue.GetType() == oldValue.GetType())
		{
			if (newValue is ISimilarity s) return s.IsSimilar(oldValue) ? null : s.GetChanges(oldValue);
			if (newValue is IDictionary dn && oldValue is IDictionary dold) return GetDictionaryChange(dn, dold);
			if (IsCollection(newValue))
				return noOrderCheck
					? GetSetChanges((IEnumerable)newValue, (IEnumerable)oldValue, true)
					: GetArrayChange((IEnumerable)newValue, (IEnumerable)oldValue, true);
			if (HasMembers(newValue.GetType())) return GetChanges(newValue, oldValue);
		}
		return ValuesSimilar(newValue, oldValue, noOrderCheck) ? null : SimpleChange(newValue, oldValue);
	}

	private static ChangeBase? GetDictionaryChange(IDictionary newDict, IDictionary oldDict)
	{
		var changes = new List<DictChange>();
		foreach (DictionaryEntry e in newDict)
		{
			var change = oldDict.Contains(e.Key)
				? GetValueChange(e.Value, oldDict[e.Key], false, null)
				: e.Value == null ? null : new AdditionChange(new ChangeValue(e.Value));
			if (change != null) changes.Add(new DictChange(e.Key, change));
		}
		foreach (DictionaryEntry e in oldDict)
			if (!newDict.Contains(e.Key) && e.Value != null)
				changes.Add(new DictChange(e.Key, new RemovalChange(new ChangeValue(e.Value))));
		if (changes.Count == 0) return null;
		var args = GenericArguments(newDict.GetType(), typeof(IDictionary<,>));
		return new DictionaryChange(
			args != null ? DiagnosticHelper.ShortName(args[0]) : nameof(Object),
			args != null ? DiagnosticHelper.ShortName(args[1]) : nameof(Object),
			changes.ToArray());
	}

	private static Type[]? GenericArguments(Type type, Type genericInterface) =>
		(type.IsGenericType && type.GetGenericTypeDefinition() == genericInterface ? type : null)?.GetGenericArguments()
		?? type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == genericInterface)?.GetGenericArguments();

	private static string ElementTypeShortName(IEnumerable? items)
	{
		if (items == null) return nameof(Object);
		var type = items.GetType();
		var element = type.IsArray ? type.GetElementType() : GenericArguments(type, typeof(IEnumerable<>))?[0];
		return DiagnosticHelper.ShortName(element ?? typeof(object));
	}
}
