// Stand-in for Pathoschild.LanguageData.PluralRules: plural rule families by language code.
namespace Pathoschild.LanguageData.PluralRules;

public static class PluralRuleRepository
{
	private sealed class Ruleset(int formCount, Func<decimal, int> select) : IPluralRuleset
	{
		public int FormCount { get; } = formCount;
		public int SelectForm(decimal quantity) => select(quantity);
	}

	private static bool IsInteger(decimal n) => n == decimal.Truncate(n);

	/// <summary>No plural distinction (Japanese, Chinese, ...).</summary>
	private static readonly IPluralRuleset Single = new Ruleset(1, _ => 0);

	/// <summary>one (exactly 1) | other (English, German, Swedish, ...).</summary>
	private static readonly IPluralRuleset OneOther = new Ruleset(2, n => Math.Abs(n) == 1 ? 0 : 1);

	/// <summary>one (0 and 1, also fractions below 2) | other (French).</summary>
	private static readonly IPluralRuleset ZeroOneOther = new Ruleset(2, n => Math.Abs(n) < 2 ? 0 : 1);

	/// <summary>
	/// one (ends in 1, not 11) | few (ends in 2-4, not 12-14) | many (Russian, Ukrainian, ...);
	/// fractions take the "few" form (1,5 дня).
	/// </summary>
	private static readonly IPluralRuleset EastSlavic = new Ruleset(3, n =>
	{
		n = Math.Abs(n);
		if (!IsInteger(n)) return 1;
		var i = (long)(n % 100);
		if (i % 10 == 1 && i != 11) return 0;
		if (i % 10 is >= 2 and <= 4 && i is not (>= 12 and <= 14)) return 1;
		return 2;
	});

	/// <summary>one (1) | few (2-4) | many (Czech, Slovak).</summary>
	private static readonly IPluralRuleset CzechSlovak = new Ruleset(3, n =>
	{
		n = Math.Abs(n);
		if (!IsInteger(n)) return 1;
		if (n == 1) return 0;
		return n is >= 2 and <= 4 ? 1 : 2;
	});

	/// <summary>one (1) | few (ends in 2-4, not 12-14) | many (Polish).</summary>
	private static readonly IPluralRuleset Polish = new Ruleset(3, n =>
	{
		n = Math.Abs(n);
		if (!IsInteger(n)) return 1;
		if (n == 1) return 0;
		var i = (long)(n % 100);
		return i % 10 is >= 2 and <= 4 && i is not (>= 12 and <= 14) ? 1 : 2;
	});

	private static readonly Dictionary<string, IPluralRuleset> Rulesets = new(StringComparer.OrdinalIgnoreCase)
	{
		["ja"] = Single, ["zh"] = Single, ["ko"] = Single, ["vi"] = Single, ["th"] = Single, ["id"] = Single, ["ms"] = Single,
		["en"] = OneOther, ["de"] = OneOther, ["sv"] = OneOther, ["nl"] = OneOther, ["da"] = OneOther, ["no"] = OneOther,
		["nb"] = OneOther, ["nn"] = OneOther, ["fi"] = OneOther, ["et"] = OneOther, ["it"] = OneOther, ["es"] = OneOther,
		["pt"] = OneOther, ["el"] = OneOther, ["he"] = OneOther, ["hu"] = OneOther, ["bg"] = OneOther, ["ca"] = OneOther,
		["tr"] = OneOther, ["az"] = OneOther, ["ka"] = OneOther, ["kk"] = OneOther, ["uz"] = OneOther,
		["fr"] = ZeroOneOther, ["hy"] = ZeroOneOther,
		["ru"] = EastSlavic, ["uk"] = EastSlavic, ["be"] = EastSlavic, ["sr"] = EastSlavic, ["hr"] = EastSlavic, ["bs"] = EastSlavic,
		["cs"] = CzechSlovak, ["sk"] = CzechSlovak,
		["pl"] = Polish,
	};

	/// <summary>
	/// The ruleset for a language code such as "ru" or "en-GB" (only the language part is used);
	/// null for an unknown language.
	/// </summary>
	public static IPluralRuleset? GetPluralRuleset(string languageCode)
	{
		if (string.IsNullOrWhiteSpace(languageCode)) return null;
		var lang = languageCode.Split('-', '_')[0];
		return Rulesets.TryGetValue(lang, out var ruleset) ? ruleset : null;
	}
}
