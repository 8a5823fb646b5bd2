/*
 * Sets a dictionary value, overwriting the value of an existing key or adding a new one.
 */
namespace BelbeRix;

public static class DictionaryExtender
{
	public static void UpdateOrAdd<TK, TV>(this IDictionary<TK, TV> dict, TK key, TV value)
	{
		if (dict.ContainsKey(key))
			dict[key] = value;
		else
			dict.Add(key, value);
	}
}
