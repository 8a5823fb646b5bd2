/*
 * Pulls phone numbers out of free text and turns each one into a PhoneInfo record. One shared
 * regex finds each candidate number, together with an optional type keyword before it, an optional
 * type letter after it and an optional passenger reference. The two Parse overloads drop
 * candidates that have too few digits, work out the phone type and attach passenger references.
 * SafeAdd and SafeAddDistinct call Parse and append its results to a list the caller owns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

public static partial class PhoneInfoParser
{
    /// <summary>
    /// Counted on the digits of the raw match alone, so "12-34-5", with five digits, is skipped
    /// even though the regex accepts it.
    /// </summary>
    const int MinDigits = 6;

    /// <summary>
    /// These words are both regex alternatives and lookup keys for GetPhoneType, so a word added
    /// here is matched and classified with no other change.
    /// </summary>
    static readonly string[] KeywordsHomePrefixes = ["home"];
    static readonly string[] KeywordsBusinessPrefixes = ["business", "work", "office"];
    static readonly string[] KeywordsMobilePrefixes = ["mobile", "mob"];
    static readonly string[] KeywordsAgencyPrefixes = ["agency", "agent"];

    /// <summary>
    /// Single letters are taken as a suffix only when no letter follows them, because of the
    /// (?![A-Z]) lookahead in the pattern; "B" in "Bxyz" is not read as Business.
    /// </summary>
    static readonly string[] KeywordsHomeSuffixes = ["H"];
    static readonly string[] KeywordsBusinessSuffixes = ["B", "W", "O"];
    static readonly string[] KeywordsMobileSuffixes = ["M", "mob", "C"];
    static readonly string[] KeywordsAgencySuffixes = ["A"];

    /// <summary>
    /// The pattern is built once, on first use, from the keyword arrays; each keyword is escaped so
    /// it is matched literally.
    /// </summary>
    static readonly Lazy<Regex> LazyPhoneRegex = new(() =>
    {
        var prefixes = KeywordsHomePrefixes.Select(Regex.Escape)
            .Concat(KeywordsBusinessPrefixes.Select(Regex.Escape))
            .Concat(KeywordsMobilePrefixes.Select(Regex.Escape))
            .Concat(KeywordsAgencyPrefixes.Select(Regex.Escape));

        var suffixes = KeywordsHomeSuffixes.Select(Regex.Escape)
            .Concat(KeywordsBusinessSuffixes.Select(Regex.Escape))
            .Concat(KeywordsMobileSuffixes.Select(Regex.Escape))
            .Concat(KeywordsAgencySuffixes.Select(Regex.Escape));

        // The num group must start and end with a digit and may hold hyphens, spaces and
        // parentheses between them. The match may not end right before a dot. paxref accepts forms
        // like "1.2" or "P12". For example, "home: 0123 456789 - P1" gives pref_type "home", num
        // "0123 456789" and paxref "P1".
        var regexString =
            $@"(?<pref_type>{string.Join("|", prefixes)})? *:? *(?<num>\+? ?\d[-0-9 )(]+\d)(?!\.)(?: *-? *(?<suf_type>{string.Join("|", suffixes)})(?![A-Z]))?(?: *[-/]? *(?<paxref>\d\.\d|P\d\d?))?";
        return new Regex(regexString, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
    });

    static Regex PhoneRegex => LazyPhoneRegex.Value;

    /// <summary>
    /// Returns null for blank text or when nothing matches. It returns an empty array when every
    /// match is filtered out, so callers must handle both cases. A paxRef argument overrides any
    /// inline reference.
    /// </summary>
    public static PhoneInfo[] Parse(string text, PhoneTypeEnum? primaryPhoneType, string sourceType = null, string location = null, string paxRef = null)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }

        var parsedPhoneMatches = PhoneRegex.Matches(text);
        if (parsedPhoneMatches.Count == 0)
        {
            return null;
        }

        var parsedPhones = new List<PhoneInfo>();

        for (var i = 0; i < parsedPhoneMatches.Count; i++)
        {
            var match = parsedPhoneMatches[i];
            if (!match.Success)
            {
                continue;
            }

            var rawNumber = match.Groups["num"].Value;
            var number = rawNumber.ReplaceAll(new[] { '-', '+' }, ' ').ReplaceAll("  ", " ").Trim();

            // The generated regex keeps only ASCII 0-9, so digit counting ignores the separators
            // the cleaned number keeps.
            var digitsOnly = NonDigitRegex().Replace(rawNumber, "");
            if (digitsOnly.Length < MinDigits)
            {
                continue;
            }


            // A prefix keyword always wins. A suffix is used only while the type is still Other.
            // For example, with primaryPhoneType Mobile and text "0123456789 B", the type stays
            // Mobile and the "B" is ignored.
            var phoneType = primaryPhoneType ?? PhoneTypeEnum.Other;

            if (match.Groups["pref_type"].Success)
            {
                phoneType = GetPhoneType(match.Groups["pref_type"].Value);
            }
            if (phoneType == PhoneTypeEnum.Other && match.Groups["suf_type"].Success)
            {
                phoneType = GetPhoneType(match.Groups["suf_type"].Value);
            }

            // A paxRef argument applies to every number; otherwise each number takes its own
            // inline ref, if any.
            var itemPaxRef = paxRef;
            if (itemPaxRef == null && match.Groups["paxref"].Success)
            {
                itemPaxRef = match.Groups["paxref"].Value;
            }

            parsedPhones.Add(new PhoneInfo
            {
                Text = text,
                PhoneNumber = number,
                PhoneType = phoneType,
                SourceType = sourceType,
                Location = location,
                PaxRef = string.IsNullOrWhiteSpace(itemPaxRef) ? null : itemPaxRef
            });

        }

        return [.. parsedPhones];
    }

    /// <summary>
    /// Same matching and typing as the string overload. When references hold Pax entries with a
    /// non-blank Tattoo, each number is emitted once per such entry; two pax references and three
    /// numbers give six records. Only when there are none does the inline paxref apply.
    /// </summary>
    public static PhoneInfo[] Parse(string text, PhoneTypeEnum? primaryPhoneType, string sourceType = null, string location = null, GdsReference[] references = null)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }

        var parsedPhoneMatches = PhoneRegex.Matches(text);
        if (parsedPhoneMatches.Count == 0)
        {
            return null;
        }

        var parsedPhones = new List<PhoneInfo>();

        for (var i = 0; i < parsedPhoneMatches.Count; i++)
        {
            var match = parsedPhoneMatches[i];
            if (!match.Success)
            {
                continue;
            }

            var rawNumber = match.Groups["num"].Value;
            var number = rawNumber.ReplaceAll(new[] { '-', '+' }, ' ').ReplaceAll("  ", " ").Trim();

            var digitsOnly = NonDigitRegex().Replace(rawNumber, "");
            if (digitsOnly.Length < MinDigits)
            {
                continue;
            }


            var phoneType = primaryPhoneType ?? PhoneTypeEnum.Other;

            if (match.Groups["pref_type"].Success)
            {
                phoneType = GetPhoneType(match.Groups["pref_type"].Value);
            }
            if (phoneType == PhoneTypeEnum.Other && match.Groups["suf_type"].Success)
            {
                phoneType = GetPhoneType(match.Groups["suf_type"].Value);
            }

            // This depends only on references, not on the match, so every number gets the same
            // reference set.
            var paxRefs = references?.Where(x => x.RefType == Gds.GdsReferenceTypeEnum.Pax && !string.IsNullOrWhiteSpace(x.Tattoo))
                .Select(x => x.Tattoo)
                .ToArray() ?? [];

            if (paxRefs.Length > 0)
            {
                foreach (var paxRef in paxRefs)
                {
                    parsedPhones.Add(new PhoneInfo
                    {
                        Text = text,
                        PhoneNumber = number,
                        PhoneType = phoneType,
                        SourceType = sourceType,
                        Location = location,
                        PaxRef = paxRef
                    });
                }
            }
            else
            {
                // Here the inline reference is used only as a fallback when references yield no
                // pax tattoo.
                string paxRef = null;
                if (match.Groups["paxref"].Success)
                {
                    paxRef = match.Groups["paxref"].Value;
                }

                parsedPhones.Add(new PhoneInfo
                {
                    Text = text,
                    PhoneNumber = number,
                    PhoneType = phoneType,
                    SourceType = sourceType,
                    Location = location,
                    PaxRef = paxRef
                });
            }
        }

        return [.. parsedPhones];
    }

    /// <summary>
    /// The comparison ignores case and checks Home, Business, Mobile, then Agency, returning at the
    /// first hit. Any value outside the lists gives Other, which Parse treats as "still unknown".
    /// </summary>
    static PhoneTypeEnum GetPhoneType(string value)
    {
        if (KeywordsHomePrefixes.Any(x=> x.Equals(value, StringComparison.OrdinalIgnoreCase)) || 
            KeywordsHomeSuffixes.Any(x=> x.Equals(value, StringComparison.OrdinalIgnoreCase))) 
            return PhoneTypeEnum.Home;
        
        if (KeywordsBusinessPrefixes.Any(x=> x.Equals(value, StringComparison.OrdinalIgnoreCase)) ||
            KeywordsBusinessSuffixes.Any(x=> x.Equals(value, StringComparison.OrdinalIgnoreCase)))
            return PhoneTypeEnum.Business;
        
        if (KeywordsMobilePrefixes.Any(x=> x.Equals(value, StringComparison.OrdinalIgnoreCase)) ||
            KeywordsMobileSuffixes.Any(x=> x.Equals(value, StringComparison.OrdinalIgnoreCase)))
            return PhoneTypeEnum.Mobile;
        
        if (KeywordsAgencyPrefixes.Any(x=> x.Equals(value, StringComparison.OrdinalIgnoreCase)) ||
            KeywordsAgencySuffixes.Any(x=> x.Equals(value, StringComparison.OrdinalIgnoreCase)))
            return PhoneTypeEnum.Agency;

        return PhoneTypeEnum.Other;
    }

    /// <summary>
    /// A null or empty result from Parse adds nothing. Otherwise every parsed record is appended,
    /// duplicates included.
    /// </summary>
    public static void SafeAdd(List<PhoneInfo> phones, string text, PhoneTypeEnum? primaryPhoneType = null,
        string sourceType = null, string location = null, GdsReference[] references = null)
    {
        var parsedPhone = Parse(text, primaryPhoneType, sourceType, location, references);
        if (parsedPhone is { Length: > 0 }) phones.AddRange(parsedPhone);
    }

    /// <summary>
    /// Same as above, but it routes to the overload that applies one explicit paxRef to every
    /// number.
    /// </summary>
    public static void SafeAdd(List<PhoneInfo> phones, string text, PhoneTypeEnum? primaryPhoneType = null,
        string sourceType = null, string location = null, string paxRef = null)
    {
        var parsedPhone = Parse(text, primaryPhoneType, sourceType, location, paxRef);
        if (parsedPhone is { Length: > 0 }) phones.AddRange(parsedPhone);
    }

    /// <summary>
    /// Returns true only if at least one record was appended. Duplicates are judged by an exact
    /// PhoneNumber string match, so "0123 456789" and "0123456789" both get in. Records added
    /// earlier in the same call count too, so a number repeated in the text is added once.
    /// </summary>
    public static bool SafeAddDistinct(List<PhoneInfo> phones, string text, PhoneTypeEnum? primaryPhoneType = null,
        string sourceType = null, string location = null, string paxRef = null)
    {
        var parsedPhone = Parse(text, primaryPhoneType, sourceType, location, paxRef);
        if (!(parsedPhone is { Length: > 0 })) return false;

        var added = false;
        foreach (var item in parsedPhone)
        {
            if (phones.Count == 0 || phones.All(x => x.PhoneNumber != item.PhoneNumber))
            {
                phones.Add(item);
                added = true;
            }
        }

        return added;
    }

    /// <summary>
    /// Matches any character that is not an ASCII digit; Parse uses it to count the digits in a raw
    /// number.
    /// </summary>
    [GeneratedRegex("[^0123456789]")]
    private static partial Regex NonDigitRegex();
}
