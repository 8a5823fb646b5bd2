namespace BelbeRix.Similar;

/// <summary>
/// Equality by similarity (SimilarAttribute.AreSimilar), e.g. for Distinct. Similar items must
/// share a hash code, so the hash is taken from the runtime type only, except for values compared
/// by Equals (no ISimilarity, no marked members), which use their own hash code.
/// </summary>
public sealed class SimilarityComparer<T> : IEqualityComparer<T>
{
	public static SimilarityComparer<T> Default { get; } = new();

	public bool Equals(T? x, T? y) => SimilarAttribute.AreSimilar(x, y);

	public int GetHashCode(T obj)
	{
		if (obj == null) return 0;
		if (obj is ISimilarity || obj is System.Collections.IEnumerable and not string
		    || SimilarAttribute.GetDifferences(obj, null).Length > 0)
			return obj.GetType().GetHashCode();
		return obj.GetHashCode();
	}
}
