/*
 * Builds text such as 3 days from a number and a word key, choosing the plural form for the
 * language. Forms live in a table keyed word+lang, with '|' between forms in the order the
 * language's plural rule numbers them. GetPluralString resolves the language and finds the forms
 * through GetPluralsForm, which falls back to English words. It then asks the Pathoschild plural
 * ruleset which form index the quantity needs.
 */
using System;
using System.Collections.Generic;
using Pathoschild.LanguageData.PluralRules;
using BelbeRix;

namespace BelbeRix;

public static class PluralStrings
{
  private static readonly Dictionary<string, string> PluralsForms = new()
  {
      { "day+en", "day|days" },
      { "hour+en", "hour|hours" },
      { "minute+en", "minute|minutes" },
      { "second+en", "second|seconds" },
      { "booking+en", "booking|bookings" },
      { "piece+en", "piece|pieces" },
      { "year+en", "year|years" },
      { "month+en", "month|months" },
      { "week+en", "week|weeks" },
      { "intermediate_stop+en", "intermediate stop|intermediate stops" },
      { "ticket+en", "ticket|tickets" },
      { "passenger+en", "passenger|passengers" },
      { "pricing_result+en", "pricing result|pricing results" },
      { "queue+en", "queue|queues" },
      { "day+ru", "день|дня|дней" },
      { "hour+ru", "час|часа|часов" },
      { "minute+ru", "минута|минуты|минут" },
      { "second+ru", "секунда|секунды|секунд" },
      { "booking+ru", "бронирование|бронирования|бронирований" },
      { "piece+ru", "место|места|мест" },
      { "year+ru", "год|года|лет" },
      { "month+ru", "месяц|месяца|месяцев" },
      { "week+ru", "неделя|недели|недель" },
      { "intermediate_stop+ru", "промежуточная посадка|промежуточных посадки|промежуточных посадок" },
      { "ticket+ru", "билет|билета|билетов" },
      { "passenger+ru", "пассажир|пассажира|пассажиров" },
      { "pricing_result+ru", "вариант|варианта|вариантов" },
      { "queue+ru", "очередь|очереди|очередей" },
      { "day+sv","dag|dagar" },
      { "hour+sv","timme|timmar" },
      { "minute+sv","minut|minuter" },
      { "second+sv","sekund|sekunder" },
      { "booking+sv","bokning|bokningar" },
      { "piece+sv","väska|väskor" },
      { "year+sv","år|år" },
      { "month+sv","månad|månader" },
      { "week+sv","vecka|veckor" },
      { "intermediate_stop+sv","mellanlandning|mellanlandningar" },
      { "ticket+sv", "biljett|biljetters" },
      { "passenger+sv", "passagerare|passagerare"},
      { "option+sv", "alternativ|alternativ"},
      { "queue+sv", "kö|köer" },
  };

  /// lang is 2 letters ISO code
  public static string GetPluralString(string lang, string key, decimal quantity, string quantityFormat = null, bool capitalize = false)
  {
    // A quantityFormat such as N0 becomes {0:N0} {1}; without one the quantity uses its default
    // format.
    string numberFormat = string.IsNullOrWhiteSpace(quantityFormat) ? "{0} {1}" : $"{{0:{quantityFormat}}} {{1}}";
    if (lang.IsNullOrWhiteSpace())
    {
      lang = CallDataContext.UICultureId?.Substring(0, 2) ?? "en";
    }
    string pluralsFormString = GetPluralsForm(key.ToLowerInvariant(), lang);
    // When neither the language nor English has an entry, the key is printed as passed, so option
    // with lang en gives 3 option.
    if (pluralsFormString == null) return string.Format(numberFormat, quantity, key);

    // otherwise:
    IPluralRuleset pluralRuleset = PluralRuleRepository.GetPluralRuleset(lang) ??
                                   PluralRuleRepository.GetPluralRuleset("en");
    if (pluralRuleset != null)
    {
      int pluralIndex = pluralRuleset.SelectForm(quantity);
      string[] formWords = pluralsFormString.Split('|');
      // The index is clamped to the last form, so two-form languages still work under rules with
      // more categories. For English day, 1 selects index 0 (day) and 3 selects index 1 (days).
      string word = pluralIndex < formWords.Length ? formWords[pluralIndex] : formWords[^1]; //last element
      if (capitalize) word = word.ToCapitalize();
      return string.Format(numberFormat, quantity, word);
    }

    // Reached only when no ruleset exists for the language or for English; the key is left as is
    // and quantityFormat is ignored.
    return $"{quantity} {key}";
  }

  private static string GetPluralsForm(string key, string lang)
  {
    // lang is used as given while key was lowercased; pricing_result with sv finds no Swedish
    // entry and returns the English forms, which the Swedish ruleset then indexes.
    string wordlang = key + "+" + lang;
    if (PluralsForms.TryGetValue(wordlang, out var value)) return value;
    wordlang = key + "+en";
    return PluralsForms.TryGetValue(wordlang, out value) ? value : null;
  }

  /// <summary>
  /// " and " or " и "
  /// </summary>
  public static string TimeSpanSeparatorLast(string lang)
  {
    switch (lang)
    {
      case "ru": return " и ";
      case "sv": return " och ";
      default: return " and ";
    }
  }

  /// <summary>
  /// ", " or " "
  /// </summary>
  public static string TimeSpanSeparator1(string lang)
  {
    if (lang=="ru") return " ";
    return ", ";
  }
}
