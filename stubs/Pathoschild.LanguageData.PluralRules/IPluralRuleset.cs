// Stand-in for Pathoschild.LanguageData.PluralRules: a language's plural rules.
namespace Pathoschild.LanguageData.PluralRules;

public interface IPluralRuleset
{
	/// <summary>Number of plural forms of the language.</summary>
	int FormCount { get; }

	/// <summary>Index (0-based) of the plural form to use for the quantity.</summary>
	int SelectForm(decimal quantity);
}
