/*
 * Holds source-generated regular expressions for checking identifiers such as codes, booking
 * references, ticket numbers and search inputs, each exposed through a public property that
 * returns the generated instance. WildcardToRegexPattern turns a simple wildcard search string
 * into a regex pattern, and IsWildcardMatch applies it case-insensitively. FillObjectWithRegex
 * matches a string and passes the match and the regex's group names to FillObjectWithMatch, which
 * copies group values into the object's properties of the same name. The other members are
 * independent patterns with no shared state.
 */
namespace BelbeRix;
using System.Text.RegularExpressions;
using System;
using System.Linq;

public static partial class RegexHelper
{
    /// <returns>
    /// http://stackoverflow.com/a/6640851
    /// </returns>
    [GeneratedRegex("^[A-F0-9]{8}(?:-[A-F0-9]{4}){3}-[A-F0-9]{12}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex GuidRegex();

    /// <returns>
    /// http://stackoverflow.com/a/6640851
    /// </returns>
    public static Regex Guid => GuidRegex();

    /// <returns>
    /// Regex.IsMatch("2Р", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline) //{2}$
    /// Regex.IsMatch("2P", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline)
    /// https://stackoverflow.com/questions/57748445/c-sharp-match-not-full-latin-alphabets-with-russian
    /// </returns>
    [GeneratedRegex("^[A-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex CarrierCodeRegex();

    /// <returns>
    /// Regex.IsMatch("2Р", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline) //{2}$
    /// Regex.IsMatch("2P", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline)
    /// https://stackoverflow.com/questions/57748445/c-sharp-match-not-full-latin-alphabets-with-russian
    /// </returns>
    public static Regex CarrierCode => CarrierCodeRegex();

    /// <summary>
    /// "^[A-Z]{3}$"
    ///Правила формирования ISO 4217:
    /// Для представления кода(в буквенной форме) используется три заглавных буквы латинского алфавита, первые две из которых образуют код ISO 3166 (такой же код страны, как и у её домена первого уровня в интернете).
    /// Для представления кода(в цифровой форме) используется трёхзначное число, включающее значащие ноли. Код(в цифровой форме) обычно только дополняет код(в буквенной форме), так как очень редко используется самостоятельно.
    /// </summary>
    [GeneratedRegex("^[A-Z]{3}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex CurrencyCodeRegex();

    /// <summary>
    /// "^[A-Z]{3}$"
    ///Правила формирования ISO 4217:
    /// Для представления кода(в буквенной форме) используется три заглавных буквы латинского алфавита, первые две из которых образуют код ISO 3166 (такой же код страны, как и у её домена первого уровня в интернете).
    /// Для представления кода(в цифровой форме) используется трёхзначное число, включающее значащие ноли. Код(в цифровой форме) обычно только дополняет код(в буквенной форме), так как очень редко используется самостоятельно.
    /// </summary>
    public static Regex CurrencyCode => CurrencyCodeRegex();

    /// <summary>
    /// Matches one to six letters or digits, so partial booking references can be searched.
    /// </summary>
    [GeneratedRegex("^[A-Z0-9]{1,6}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex SearchInPnrRegex();

    public static Regex SearchInPnr => SearchInPnrRegex();

    /// <summary>
    /// Matches exactly six letters or digits; IgnoreCase lets lowercase pass too.
    /// </summary>
    [GeneratedRegex("^[A-Z0-9]{6}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex PnrRegex();

    public static Regex Pnr => PnrRegex();

    /// <summary>
    /// Matches a non-empty run of letters only, so spaces, digits and hyphens are rejected.
    /// </summary>
    [GeneratedRegex("^[A-Z]+$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex SearchInNameRegex();

    public static Regex SearchInName => SearchInNameRegex();

    /// <summary>
    /// Matches a non-empty run of letters, digits, '@', '.' and the listed punctuation; it checks
    /// the characters only, not the shape of an address.
    /// </summary>
    [GeneratedRegex("^[_A-Z0-9\\!\\#\\$\\%\\&\\'\\*\\+\\-\\/\\=\\?\\^\\`\\{\\|\\}\\~\\@\\.]+$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex SearchInEmailRegex();

    public static Regex SearchInEmail => SearchInEmailRegex();

    /// <summary>
    /// "^([0-9a-z]{6})\/(\d{4}\-\d{2}\-\d{2})?@(\w+)$", RegexOptions.IgnoreCase
    /// </summary>
    [GeneratedRegex("^([0-9a-z]{6})\\/(\\d{4}\\-\\d{2}\\-\\d{2})?@(\\w+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex SearchAsGdsBookingIdRegex();

    public static Regex SearchAsGdsBookingId => SearchAsGdsBookingIdRegex();

    /// <summary>
    /// wildcardPattern SmithMr. tomSmith
    /// </summary>
    /// <param name="oneCharSubstitution">"_"</param>
    /// <param name="anyCharactersSubstitution">"%": wildcardPattern is a phrase "Smith%", "%Smith", "%Smith%". But "SmithMr" is not a phrase.</param>
    public static string WildcardToRegexPattern(this string wildcardPattern, string oneCharSubstitution = "_", string anyCharactersSubstitution = "%")
    {
        // Null input is treated as empty, so it ends up as ".*" and matches anything.
        wildcardPattern ??= string.Empty;

        bool isPhrase = false;
        bool startLikeFromStart = false;
        bool endLikeInEnd = false;

        // A bracketed pattern such as "[Smith]" has its brackets removed and is anchored at both
        // ends, giving "^Smith$".
        if (wildcardPattern.Length > 2 && wildcardPattern[0] == '[' && wildcardPattern.Last() == ']')
        {
            wildcardPattern = wildcardPattern.Substring(1, wildcardPattern.Length - 2);
            startLikeFromStart = true;
            endLikeInEnd = true;
        }
        else if (anyCharactersSubstitution != null && wildcardPattern.StartsWith(anyCharactersSubstitution) && wildcardPattern.EndsWith(anyCharactersSubstitution))
        {
            // Only one character is removed from each end, so "%Smith%" becomes "Smith" with no
            // anchors and matches anywhere in the text.
            if (wildcardPattern.StartsWith(anyCharactersSubstitution)) wildcardPattern = wildcardPattern.Substring(1);
            if (wildcardPattern.EndsWith(anyCharactersSubstitution)) wildcardPattern = wildcardPattern.Substring(0, wildcardPattern.Length - 1);
        }

        if (anyCharactersSubstitution != null)
        {
            // A pattern such as "%Smith" that opens with the wildcard must match at the end of the
            // text.
            if (wildcardPattern.StartsWith(anyCharactersSubstitution) && !wildcardPattern.EndsWith(anyCharactersSubstitution))
            {
                endLikeInEnd = true;
            }

            // A pattern such as "Smith%" must match from the start, giving "^Smith.*".
            if (!wildcardPattern.StartsWith(anyCharactersSubstitution) && wildcardPattern.EndsWith(anyCharactersSubstitution))
            {
                startLikeFromStart = true;
            }
        }

        // Quoted text becomes a phrase that must stand as a separate word.
        if (wildcardPattern.Length > 2 && wildcardPattern[0] == '"' && wildcardPattern.Last() == '"')
        {
            wildcardPattern = wildcardPattern.Substring(1, wildcardPattern.Length - 2);
            isPhrase = true;
        }

        // The text is escaped before the wildcard characters are replaced; the default '%' and '_'
        // are not escaped, so the replacement still finds them.
        var regexPattern = Regex.Escape(wildcardPattern);
        if (anyCharactersSubstitution != null) regexPattern = regexPattern.Replace(anyCharactersSubstitution, ".*");
        if (oneCharSubstitution != null) regexPattern = regexPattern.Replace(oneCharSubstitution, ".");

        if (isPhrase)
        {
            // The phrase must sit at the start or end of the text or be set off by tabs, spaces or
            // dots; for example "\"Smith\"" gives "(^|[\t \.]+)Smith($|[\t \.]+)".
            regexPattern = "(^|[\\t \\.]+)" + regexPattern + "($|[\\t \\.]+)";
        }

        // An escaped literal '^' starts with a backslash, so it does not stop the anchor from
        // being added.
        if (startLikeFromStart && !regexPattern.StartsWith("^")) regexPattern = "^" + regexPattern;
        // A trailing "\$" is an escaped literal dollar, not an anchor, so '$' is still appended.
        if (endLikeInEnd && (!regexPattern.EndsWith("$") || regexPattern.EndsWith(@"\$"))) regexPattern = regexPattern + "$";
        // An empty pattern, such as one made from "%" alone, becomes ".*" and matches any text.
        if (string.IsNullOrEmpty(regexPattern)) regexPattern = ".*";

        return regexPattern;
    }

    public static bool IsWildcardMatch(this string wildcard, string test)
    {
        // Uses the default '_' and '%' wildcards, and the test is case-insensitive.
        return Regex.IsMatch(test, WildcardToRegexPattern(wildcard), RegexOptions.IgnoreCase | RegexOptions.Singleline);
    }

    public static bool FillObjectWithMatch(this Match match, string[] groupNames, object obj)
    {
        // A failed match leaves the object untouched and returns false.
        if (!match.Success) return false;

        try
        {
            var type = obj.GetType();
            // GetProperties with no arguments returns the public properties, which are matched to
            // group names case-insensitively.
            var props = type.GetProperties();

            foreach (var groupname in groupNames)
            {
                var prop = props.FirstOrDefault(x => x.Name.Equals(groupname, StringComparison.OrdinalIgnoreCase));
                // Group names with no matching property are skipped; this includes numbered names
                // such as "0", because no property name can be a number.
                if (prop == null)
                {
                    continue;
                }

                // Each value is set as a string, so a property of another type throws and ends the
                // loop; properties already set keep their new values.
                prop.SetValue(obj, match.Groups[groupname].Value);
            }
        }
        catch (Exception)
        {
            // Any failure, including a null object or a property that cannot be set, is reported
            // as false instead of being thrown.
            return false;
        }

        return true;
    }

    public static bool FillObjectWithRegex(this Regex regex, string str, object obj)
    {
        var match = regex.Match(str);
        // The names come from the regex itself, so only named groups can line up with property
        // names.
        return match.FillObjectWithMatch(regex.GetGroupNames(), obj);
    }

    /// <returns>
    /// Regex.IsMatch("Ю", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline) //{2}$
    /// https://stackoverflow.com/questions/57748445/c-sharp-match-not-full-latin-alphabets-with-russian
    /// </returns>
    [GeneratedRegex("^[A-Z]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex CountryCodeRegex();

    /// <returns>
    /// Regex.IsMatch("Ю", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline) //{2}$
    /// https://stackoverflow.com/questions/57748445/c-sharp-match-not-full-latin-alphabets-with-russian
    /// </returns>
    public static Regex CountryCode => CountryCodeRegex();

    /// <returns>
    /// Regex.IsMatch("2Р", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline) //{2}$
    /// Regex.IsMatch("2P", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline)
    /// https://stackoverflow.com/questions/57748445/c-sharp-match-not-full-latin-alphabets-with-russian
    /// </returns>
    [GeneratedRegex("^[A-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex taxCodeRegex();

    /// <returns>
    /// Regex.IsMatch("2Р", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline) //{2}$
    /// Regex.IsMatch("2P", "^[A-ЯA-Z0-9]{2}$", RegexOptions.IgnoreCase | RegexOptions.Singleline)
    /// https://stackoverflow.com/questions/57748445/c-sharp-match-not-full-latin-alphabets-with-russian
    /// </returns>
    public static Regex TaxCode => taxCodeRegex();

    /// <summary>
    /// Left case-sensitive on purpose: with IgnoreCase the two classes would match any letter.
    /// Matches a lowercase letter followed by an uppercase one, such as "rN" in "carrierName".
    /// </summary>
    [GeneratedRegex("([a-z])([A-Z])", RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex PascalCasePart1Regex();

    public static Regex PascalCasePart1 => PascalCasePart1Regex();

    /// <summary>
    /// In "HTMLParser" the greedy run backtracks by one letter, so group 1 is "HTML" and group 2 is
    /// "Pa".
    /// </summary>
    [GeneratedRegex("([A-Z]+)([A-Z][a-z])", RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex PascalCasePart2Regex();

    public static Regex PascalCasePart2 => PascalCasePart2Regex();

    /// <summary>
    /// Matches a leading segment such as "/en-us/" that has two letters, a hyphen, two letters and
    /// slashes on both sides.
    /// </summary>
    [GeneratedRegex("^\\/[a-z]{2}\\-[a-z]{2}\\/", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex CultureReplaceRegex();

    public static Regex CultureReplace => CultureReplaceRegex();

    /// <summary>
    /// Needs at least one word character before the suffix; for example "BookingApi" and
    /// "BookingApi_V2" match.
    /// </summary>
    [GeneratedRegex("^\\w+(Api|Api_V\\d+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex ControllerNameRegex();

    public static Regex ControllerName => ControllerNameRegex();

    /// <summary>
    /// Accepts numbers of four or five digits only; leading zeros count as digits.
    /// </summary>
    [GeneratedRegex("^\\d{4,5}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex EventNumberRegex();

    public static Regex EventNumber => EventNumberRegex();

    [GeneratedRegex("^\\d{6}$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex BackOfficeIdRegex();

    public static Regex BackOfficeId => BackOfficeIdRegex();

    /// <summary>
    /// With EndSpaces, this finds leading or trailing whitespace, including line breaks.
    /// </summary>
    [GeneratedRegex("^\\s+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex StartSpacesRegex();

    public static Regex StartSpaces => StartSpacesRegex();

    [GeneratedRegex("\\s+$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex EndSpacesRegex();

    public static Regex EndSpaces => EndSpacesRegex();

    /// <summary>
    /// The greedy prefix puts group 1 after the last "?state=", and Singleline lets it span line
    /// breaks.
    /// </summary>
    [GeneratedRegex("^.+\\?state=(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex StateQueryParamRegex();

    public static Regex StateQueryParam => StateQueryParamRegex();

    /// <summary>
    /// Left case-sensitive, so only two or more uppercase letters at the start, followed by a
    /// space, are captured in group 1.
    /// </summary>
    [GeneratedRegex("^([A-Z]{2,})\\ .*$", RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex AbbreviationRegex();

    public static Regex Abbreviation => AbbreviationRegex();


    /// <summary>
    /// Group 1 is the whole style attribute; the following space or '&gt;' is consumed as group 2
    /// and must be put back by any replacement.
    /// </summary>
    [GeneratedRegex("\\ (style=\"[^\"]*\")(\\ |>)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled)]
    private static partial Regex InlineStyleRegex();

    public static Regex InlineStyle => InlineStyleRegex();

    /// <summary>
    /// {"prev3StepInfoView":{"iCode":"V76","snName":"Labels_ChangingTicket","bs":[{"iCode":"V83","snName":"_HiPosLblChanging_S01","bs":[{"iCode":"V09","lbl":"_HiPosLblChanging_S01_PaperType","itms":[{"iCode":"A_Ticket","snName":"ChangingTicket","options":{"fw":"30px"
    /// Split on this:, "
    /// </summary>
    [GeneratedRegex("\\,\\s*\"", RegexOptions.IgnoreCase | RegexOptions.Compiled)]
    private static partial Regex StepChangingSplitterRegex();

    /// <summary>
    /// Splits at a comma, optional whitespace and a double quote, which comes before each key in
    /// the JSON-like text.
    /// </summary>
    public static Regex StepChangingSplitter => StepChangingSplitterRegex();

    /// <returns>
    /// Matches: "045-2311705280", "0452839126955"
    /// </returns>
    [GeneratedRegex("^(\\d{13}|\\d{3}\\-\\d{10}|\\d{13}(\\-|\\/)\\d{2}|\\d{3}\\-\\d{10}(\\-|\\/)\\d{2})$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex _ticketNo13Regex();

    /// <summary>
    /// Accepts 13 digits or a 3-10 digit split with a hyphen, each optionally followed by '-' or
    /// '/' and two digits, such as "0452839126955/01".
    /// </summary>
    public static Regex TicketNo13Regex => _ticketNo13Regex();

    /// <summary>
    /// Each match takes in the whitespace on both sides, so in "MR MRS" one pass matches "MR " and
    /// then cannot match "MRS", because no start or whitespace is left before it.
    /// </summary>
    [GeneratedRegex("(^|\\s+)\\.?(ADT|CH|CHD|CNN|INF|IBR|MR|MRA|MRS|MRH|MS|MSTR|MISS|M)\\.?(\\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled)]
    private static partial Regex _clearNameRegex();

    public static Regex ClearNameRegex => _clearNameRegex();
}
