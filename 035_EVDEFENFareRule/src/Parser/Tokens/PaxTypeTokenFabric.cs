/*
 * Recognises passenger-type phrases with fixed regex sets held in static collections, so no
 * resource file is read. OnBuildTokens runs the sets in a fixed order (infant without seat,
 * infant, adult, child, student, VFR), creates one PaxTypeToken per match, and passes the combined
 * list to TextPart.FilterList before returning it.
 */
using System.Linq;
using System.Text.RegularExpressions;
using EVDEFEN.FareRule.Conditions;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class PaxTypeTokenFabric : TokenFabric<PaxTypeToken>
{
    /// <summary>
    /// ADULT or ADULTS counts unless it is directly preceded by SAME CHARGE WITH plus whitespace,
    /// or followed by whitespace plus FARE; the pattern has no word boundaries.
    /// </summary>
    private static readonly RegexCollection AdultRegexes = new RegexCollection(new[] { "(?<!SAME\\s+CHARGE\\s+WITH\\s+)ADULTS?(?!\\s+FARE)" });
    /// <summary>
    /// \bCHILD\b does not fire inside CHILDREN because R follows the D. CHILDREN is rejected when
    /// SPOUSE, MOTHER or FATHER appears anywhere earlier, as in MOTHER WITH CHILDREN, which relies
    /// on .NET variable-length lookbehind.
    /// </summary>
    private static readonly RegexCollection ChildRegexes = new RegexCollection(new[]
    {
        @"\bCHILD\b",
        @"(?<!(?:SPOUSE|MOTHER|FATHER).+)CHILDREN\b",
        @"\bCHD\b",
    });

    /// <summary>
    /// Phrases here that begin with INFANT also match the plain INFANTS? pattern below, so the same
    /// text produces both an InfantWithoutSeat and an Infant token before filtering.
    /// </summary>
    private static readonly RegexCollection InfantNoSeatRegexes = new RegexCollection(
        new[]
        {
            @"INFANTS?\s+WITHOUT\s+SEATS?",
            @"INFANTS?\s+NOT\s+OCCUPYING\s+A\s+SEATS?",
            @"INFANTS?\s+WITHOUT\s+A\s+SEATS?",
            @"INFANTS?\s+UNDER\s+2\s+WITHOUT\s+(?:A\s+)?SEATS?",
            @"INFANTS?\s+UNDER\s+2\s*YEARS\s+OF\s+AGE\s+NOT\s+OCCUPYING\s+A\s+SEATS?",
            @"INF\s+WITHOUT\s+A\s+SEATS?",
            @"UNDER\s+2\s*YEARS\s+OF\s+AGE\s+NOT\s+OCCUPYING\s+A\s+SEATS?",
        });

    private static readonly RegexCollection InfantRegexes = new RegexCollection(
        new[]
        {
            @"INFANT\s+OCCUPYING\s+A\s+SEATS?",
            @"INFANTS?",
            @"INF(?:ANTS?)?\s+WITH\s+(?:A\s+)?SEATS?",
            @"INFANTS?\s+UNDER\s+2\s+WITH\s+(?:A\s+)?SEATS?",
            @"INFANT\s+TICKETS?"
        });

    /// <summary>
    /// Without a trailing boundary, this pattern also matches STUDENTS and any longer word that
    /// starts with STUDENT.
    /// </summary>
    private static readonly RegexCollection StudentRegexes = new RegexCollection(new[] { @"\bSTUDENT" });
    private static readonly RegexCollection VfrRegexes = new RegexCollection(new[] { @"\bVISIT\s+FRIEND\s+RELATIVES" });

    /// <summary>
    /// The patterns are built into the class, so initialisation always succeeds.
    /// </summary>
    protected override bool OnInit()
    {
        return true;       
    }

    protected override PaxTypeToken[] OnBuildTokens(Sentence sentence)
    {
        var result = new List<PaxTypeToken>();

        var matchingResults = InfantNoSeatRegexes.Match(sentence);
        // The null-conditional test treats a null match result the same as an empty one.
        if (matchingResults?.Length > 0)
        {
            result.AddRange(matchingResults.Select(x => new PaxTypeToken(sentence.Id, x.TextPart, PaxTypeEnum.InfantWithoutSeat)));
        }

        matchingResults = InfantRegexes.Match(sentence);
        if (matchingResults?.Length > 0)
        {
            result.AddRange(matchingResults.Select(x => new PaxTypeToken(sentence.Id, x.TextPart, PaxTypeEnum.Infant)));
        }
        
        // Должно идти позже, так как более легкая конструкция
        // "TICKETS MAY ONLY BE RE-AUTHORIZED FOR ADULT NO SHOW IN FORM FAC N/S"
        matchingResults = AdultRegexes.Match(sentence);
        if (matchingResults?.Length > 0)
        {
            result.AddRange(matchingResults.Select(x => new PaxTypeToken(sentence.Id, x.TextPart, PaxTypeEnum.Adult)));
        }

        matchingResults = ChildRegexes.Match(sentence);
        if (matchingResults?.Length > 0)
        {
            result.AddRange(matchingResults.Select(x => new PaxTypeToken(sentence.Id, x.TextPart, PaxTypeEnum.Child)));
        }

        matchingResults = StudentRegexes.Match(sentence);
        if (matchingResults?.Length > 0)
        {
            result.AddRange(matchingResults.Select(x => new PaxTypeToken(sentence.Id, x.TextPart, PaxTypeEnum.Student)));
        }

        matchingResults = VfrRegexes.Match(sentence);
        if (matchingResults?.Length > 0)
        {
            result.AddRange(matchingResults.Select(x => new PaxTypeToken(sentence.Id, x.TextPart, PaxTypeEnum.VFR)));
        }
        
        // Tokens reach FilterList in the order the sets ran, with overlapping matches from
        // different sets all still present.
        TextPart.FilterList(result);
        
        return result.ToArray();
    }
}
