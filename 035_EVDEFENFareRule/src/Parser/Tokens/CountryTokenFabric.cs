/*
 * Turns country names found in a sentence into CountryTokens. OnInit loads every country's names
 * from the database once, guarded by a lock and a second null check, and stores one compiled
 * word-bounded regex per upper-cased name in a static dictionary shared by all instances.
 * OnBuildTokens2 must run after OnInit, since it reads that dictionary without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class CountryTokenFabric : TokenFabric<CountryToken>
{
    private static readonly object _initLock = new object();

    private static volatile Dictionary<Regex, Country> _countries;

    protected override bool OnInit()
    {
        using DataContext dc = new DataContext();

        if (_countries is not null) return true;
        lock (_initLock)
        {
            if (_countries is not null) return true;

            string[] exceptions =
            {
                "TO",
                "IN"
            };

            Country[] allCountries = Country.GetAllCountries(dc).ToArray();

            // An empty directory is only logged: init still succeeds and no country tokens are
            // ever produced.
            if (allCountries.Length == 0)
                Log.ForContext<CountryTokenFabric>().Fatal("The directory of countries is not loaded!");

            var countries = new Dictionary<Regex, Country>(allCountries.Length);
            foreach (var country in allCountries)
            {
                foreach (string name in country.GetNames(dc))
                {
                    // A name that is exactly TO or IN, compared before trimming, gets no regex.
                    if (exceptions.Any(x => x == name)) continue;

                    countries.Add(
                        new Regex("\\b" + name.Trim().ToUpperInvariant() + "\\b", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant), country);
                }
            }

            _countries = countries;
        }

        return true;
    }

    protected override List<CountryToken> OnBuildTokens2(Sentence sentence)
    {
        var result = new List<CountryToken>();

        foreach (var pair in _countries.Keys)
        {
            // Only the first hit of each regex counts, and its index is shifted by the sentence
            // position to locate it in the original text.
            var match = pair.Match(sentence.Text);
            if (!match.Success) continue;

            result.Add(new CountryToken(
                sentence.Id,
                new TextPart(sentence.OriginalText, sentence.Position + match.Index, match.Length), _countries[pair]));
        }

        return result;
    }
}
