/*
 * Converts flag enums to and from lists of member names, and formats enum values as readable text.
 */
using System.Numerics;

namespace BelbeRix;

public static class EnumHelper
{
	public static IList<string> FlagToStrings(Enum input)
	{
		var		list = new List<string>();
		foreach (Enum value in Enum.GetValues(input.GetType()))
		{
			var		ui64 = Convert.ToUInt64(value);
			// Only single-bit members are listed, so zero and combined aliases are skipped.
			if (input.HasFlag(value) && BitOperations.PopCount(ui64) == 1)
			{
				list.Add(value.ToString());
			}
		}

		return list;
	}

	public static T StringsToFlag<T>(IEnumerable<string> flags) where T: struct, IConvertible
	{
		if (!typeof(T).IsEnum)
			throw new ArgumentException("Type provided must be an Enum.");

		var	result = (T)Enum.ToObject(typeof(T), 0);
		ulong	flag = 0;
		foreach (var str in flags)
		{
			var		fl = str.ToEnumDef(result);
			var		ui64 = Convert.ToUInt64(fl);
			// Names that map to zero or to multi-bit values add nothing; "Read" and "Write" with
			// values 1 and 2 give 3.
			if (BitOperations.PopCount(ui64) == 1) // It's just Flag!
			{
				flag |= ui64;
			}
		}

		return (T)Enum.ToObject(typeof(T), flag);
	}

	public static string ToFriendlyName(object? value, bool capitalize)
	{
		if (value == null) return string.Empty;

		var s = value.ToString();
		if (string.IsNullOrEmpty(s)) return string.Empty;

		s = s.CamelCaseToFriendlyName().ToLower();

		return capitalize ? s.ToCapitalize() : s;
	}

	public static IEnumerable<Enum> GetFlags(Enum input)
	{
		// Unlike FlagToStrings, zero and combined members are returned too, since HasFlag of zero
		// is always true.
		foreach (Enum value in Enum.GetValues(input.GetType()))
			if (input.HasFlag(value))
				yield return value;
	}
}
