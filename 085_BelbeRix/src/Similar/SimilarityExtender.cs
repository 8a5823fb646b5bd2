namespace BelbeRix.Similar;

/// <summary>
/// Similarity of arrays taken as sets: element order does not matter, and null counts as empty.
/// Elements are compared with SimilarAttribute.AreSimilar.
/// </summary>
public static class SimilarityExtender
{
	/// <summary>
	/// True when both arrays hold pairwise similar elements, each element matched once, in any order.
	/// </summary>
	public static bool IsSimilar<T>(this T[]? items, T[]? otherItems)
	{
		items ??= [];
		otherItems ??= [];
		if (items.Length != otherItems.Length) return false;
		var remaining = new List<T>(otherItems);
		foreach (var item in items)
		{
			var idx = remaining.FindIndex(other => SimilarAttribute.AreSimilar(item, other));
			if (idx < 0) return false;
			remaining.RemoveAt(idx);
		}
		return true;
	}

	/// <summary>
	/// True when every element of items has a similar element in otherItems; an empty (or null)
	/// items is covered by anything.
	/// </summary>
	public static bool CoveredBy<T>(this T[]? items, T[]? otherItems)
	{
		if (items == null || items.Length == 0) return true;
		if (otherItems == null || otherItems.Length == 0) return false;
		return items.All(item => otherItems.Any(other => SimilarAttribute.AreSimilar(item, other)));
	}
}
