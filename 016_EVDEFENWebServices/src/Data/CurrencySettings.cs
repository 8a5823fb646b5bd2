/*
 * Holds a user's currency rate view: a date range, the rate sources, the pairs shown and the
 * preferred pairs they are drawn from. Setting PreferredPairs trims Pairs to that list and falls
 * back to its first entry. SetToDefault fills a two-week range, the Riksbank source and derived
 * pairs, and CalculateDateRange refreshes relative ranges. Ajust strips Riksbank or ECB data when
 * those sources are off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.Services.Data
{
    public class CurrencySettings
    {
        private List<string> _preferredPairs;

        public CurrencySettings()
        {
            // Pairs must exist before PreferredPairs is assigned, because the setter filters Pairs
            // and would throw on null.
            Pairs = new List<string>();
            Sources = new List<string>();
            PreferredPairs = new List<string>();
        }

        public const string RiksbankName = "Riksbank";
        public const string ECBName = "ECB";

        [JsonIgnore]
        public bool IsEmpty
        {
            get
            {
                return !Pairs.Any()
                       && !Sources.Any()
                       && !PreferredPairs.Any();
            }
        }

        public CurrencySettingsDateRangeTypeEnum RangeType { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public List<string> Pairs { get; set; }
        public List<string> Sources { get; set; }

        public List<string> PreferredPairs
        {
            get => _preferredPairs;
            set
            {
                // A null assignment becomes an empty list, so reads after construction do not
                // return null.
                _preferredPairs = value ?? new List<string>();

                // Pairs missing from the preferred list are dropped; if none remain, the first
                // preferred pair is added, so a non-empty preferred list leaves one pair selected
                // at this point.
                Pairs = Pairs.Where(n => _preferredPairs.Contains(n)).ToList();
                if (!Pairs.Any() && _preferredPairs.Any())
                {
                    Pairs.Add(_preferredPairs[0]);
                }
            }
        }

        public void SetToDefault(IList<string> allSources, IList<string> allPairs, IList<string> rateToCurrencies)
        {
            RangeType = CurrencySettingsDateRangeTypeEnum.Last2Weeks;
            EndDate = DateTimeHelper.BackOfficeToday;
            StartDate = EndDate.AddDays(-14);

            // Only Riksbank is added here, and only when the global setting allows it and
            // allSources contains it.
            if (GlobalSettings.UseRiksbankRates)
                AddIfExists(RiksbankName, Sources, allSources);

            PreferredPairs = GetPrefferedPairs(allPairs, rateToCurrencies);
            // The setter adds the first preferred pair only when Pairs ends up empty; this step
            // also adds it when other preferred pairs were already selected.
            if (PreferredPairs.Any() && !Pairs.Contains(PreferredPairs.First()))
            {
                Pairs.Add(PreferredPairs.First());
            }
        }
        public void CalculateDateRange() 
        {
            // Custom ranges keep their stored dates, and every other type is recomputed from
            // today.
            if (RangeType != CurrencySettingsDateRangeTypeEnum.Custom)
            {
                EndDate = DateTimeHelper.BackOfficeToday;
                switch (RangeType)
                {
                    case CurrencySettingsDateRangeTypeEnum.LastWeek:
                        StartDate = EndDate.AddDays(-7);
                        break;
                    case CurrencySettingsDateRangeTypeEnum.Last2Weeks:
                        StartDate = EndDate.AddDays(-14);
                        break;
                    case CurrencySettingsDateRangeTypeEnum.Last3Weeks:
                        StartDate = EndDate.AddDays(-21);
                        break;
                    case CurrencySettingsDateRangeTypeEnum.LastMonth:
                        // AddMonths clamps to a month's last day, so an end on day 31 gives a
                        // start on day 30 when the previous month has 30 days.
                        StartDate = EndDate.AddMonths(-1);
                        break;
                    default:
                        throw new Exception("Unknown range type \"{0}\".".FormatWith(RangeType));
                }
            }
        }

        public CurrencySettings Ajust(bool useRiksbankRates, bool useECBRates)
        {
            if (!useRiksbankRates)
            {
                Sources.Remove(RiksbankName);
                // Any pair with SEK on either side goes, for example SEKEUR and USDSEK, while
                // EURUSD stays.
                Pairs.RemoveAll(n => n.StartsWith("SEK") || n.EndsWith("SEK"));
                PreferredPairs.RemoveAll(n => n.StartsWith("SEK") || n.EndsWith("SEK"));

                // PreferredPairs was changed in place, bypassing its setter, so the fallback to
                // the first remaining preferred pair is repeated here.
                if (!Pairs.Any() && _preferredPairs.Any())
                {
                    Pairs.Add(_preferredPairs[0]);
                }
            }
            if (!useECBRates)
            {
                Sources.Remove(ECBName);
            }
            // Returns the same instance so the call can be chained.
            return this;
        }

        private void AddIfExists(string value, IList<string> listToAdd, IList<string> listWithAllValues)
        {
            if (listWithAllValues.Contains(value))
            {
                listToAdd.Add(value);
            }
        }

        private List<string> GetPrefferedPairs(IList<string> allPairs, IList<string> rateToCurrencies)
        {
            var results = new List<string>();

            if (rateToCurrencies.Count == 1)
            {
                // With a single target currency, pairs from USD and EUR into it come first: for
                // SEK, USDSEK then EURSEK, each only if allPairs has it.
                AddIfExists("USD" + rateToCurrencies[0], results, allPairs);
                AddIfExists("EUR" + rateToCurrencies[0], results, allPairs);
            }

            // Each unordered pair of targets is tried in both directions, so EUR and SEK give
            // EURSEK then SEKEUR. Passes with i at or past the last index start j at Count or
            // beyond and add nothing.
            for (var i = 0; i <= rateToCurrencies.Count; i++)
            {
                for (var j = i + 1; j < rateToCurrencies.Count; j++)
                {
                    AddIfExists(rateToCurrencies[i] + rateToCurrencies[j], results, allPairs);
                    AddIfExists(rateToCurrencies[j] + rateToCurrencies[i], results, allPairs);
                }
            }

            return results;
        }
    }
}
