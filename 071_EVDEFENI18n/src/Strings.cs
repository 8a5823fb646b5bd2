/*
 * Formats a quantity followed by the plural form of a word in the ambient language. The forms come
 * from the Plurals resources and the form index comes from the language's plural ruleset. When
 * either is missing, the key itself is printed after the number.
 */
using System;
using System.Resources;
using EVDEFEN.I18n.Resourses;
using ResourceManager = EVDEFEN.I18n.ResourceManager;
using Pathoschild.LanguageData.PluralRules;

namespace EVDEFEN.I18n
{
	public static class Strings
		{
		public static string CurrentLanguage => ResourceManager.LangCode.ToLowerInvariant();
		public static string GetPluralString(string key, decimal quantity, string quantityFormat = null)
		{
			// With quantityFormat "N2" the pattern becomes "{0:N2} {1}", so 3 prints as 3.00
			// followed by the word.
			var format = string.IsNullOrWhiteSpace(quantityFormat) ? "{0} {1}" : "{0:" + quantityFormat + "} {1}";
			// The key is lowercased before lookup, so resource names must be lowercase.
			var localization = Plurals.ResourceManager.GetString(key.ToLowerInvariant(), ResourceManager.Culture);
			if (localization != null)
			{
				var selector = PluralRuleRepository.GetPluralRuleset(CurrentLanguage);
				if (selector == null) return string.Format(format,  quantity, key);
				var form = selector.SelectForm(quantity);
				// The resource holds forms separated by '|', indexed by the ruleset's form number.
				// An index past the end falls back to the last form; for example, "a|b" with form
				// 2 gives "b".
				var localizationArray = localization.Split('|');
				var operand = form<localizationArray.Length ? localizationArray[form] : localizationArray[localizationArray.Length-1];
				return string.Format(format, quantity, operand);
			}
			return string.Format(format, quantity, key);
		}
	}
}
