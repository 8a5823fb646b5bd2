/*
 * Decides whether a ticket value from the GDS differs from every value in a list of back-office
 * values. It first applies plain checks and then regex rules read from
 * GdsTicketBackofficeMatchingRules.All. Each rule instance only carries data: a field id, a
 * matching type, two patterns and a usage type. The static AllNotEqual overloads drive the
 * comparison through IsEqual, which selects rules either by field id among WhileMatching rules or
 * by usage type alone. A rule counts as a match when both values fit their own patterns
 * (RegExMatch), or when the parts extracted from both values are equal (RegExPartEqual).
 */
using System.Linq;
using System.Text.RegularExpressions;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data
{
    public class GdsTicketBackofficeMatchingRule
    {
        public GdsTicketBackofficeMatchingRule(
            int gdsTicketBackofficeMatchingFieldId,
            string matchingType,
            string value, 
            string backofficeValue,
            RuleUsageType ruleUsingType)
        {
            GdsTicketBackofficeMatchingFieldId = gdsTicketBackofficeMatchingFieldId;
            MatchingType = matchingType;
            Value = value;
            BackofficeValue = backofficeValue;
            RuleUsingType = ruleUsingType;
        }
        private int GdsTicketBackofficeMatchingFieldId { get; }
        private string MatchingType { get; }
        private string Value { get; }
        private string BackofficeValue { get; }
        private RuleUsageType RuleUsingType { get; }
        /// <summary>
        /// Returns true only when no back-office value is judged equal to value for this field. An
        /// empty array returns true.
        /// </summary>
        public static bool AllNotEqual(int fieldId, string value, string[] backofficeValues)
            => backofficeValues.All(
                backofficeValue => !IsEqual(fieldId, value, backofficeValue)
                );
        
        /// <summary>
        /// Selects rules by usage type alone and performs no plain-text checks beforehand.
        /// </summary>
        public static bool AllNotEqual(RuleUsageType ruleType, string value, string[] backofficeValues)
            => backofficeValues.All(
                backofficeValue => !IsEqual(ruleType, value, backofficeValue)
                );

        private static bool IsEqual(int fieldId, string value, string backofficeValue)
        {
            // Two blank values count as equal. A blank value paired with exactly "0.00" on the
            // other side also counts as equal, so an absent amount matches a zero amount.
            if (string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(backofficeValue)) return true;
            if (string.IsNullOrWhiteSpace(value) && backofficeValue.Equals("0.00") || 
                (value??"").Equals("0.00") && string.IsNullOrWhiteSpace(backofficeValue))
                return true;
            // Past this check both values are non-blank, so the case-insensitive compare and the
            // regex rules never receive null.
            if (string.IsNullOrWhiteSpace(value) || string.IsNullOrWhiteSpace(backofficeValue)) 
                return false;
            if (value.EqualsIgnoreCase(backofficeValue)) return true;
            // The rules are filtered again on every call, and a single satisfied rule is enough.
            // Any MatchingType other than the two known strings throws
            // ArgumentOutOfRangeException.
            var rules = GdsTicketBackofficeMatchingRules.All.Where(
                x => x.RuleUsingType == RuleUsageType.WhileMatching && x.GdsTicketBackofficeMatchingFieldId == fieldId
                ).ToList();
            return rules.Any(
                rule => rule.MatchingType switch
                {
                    "RegExMatch"
                        => CompareByRegexMatch(value, backofficeValue, rule.Value, rule.BackofficeValue),
                    "RegExPartEqual"
                        => CompareByRegExPartEqual(value, backofficeValue, rule.Value, rule.BackofficeValue),
                    _ => throw new System.ArgumentOutOfRangeException()
                }
                );
        }

        
        private static bool IsEqual(RuleUsageType ruleType, string value, string backofficeValue)
        {
            // No blank check or direct equality check runs here, so the result depends only on the
            // rules that have this usage type.
            var rules = GdsTicketBackofficeMatchingRules.All.Where(x => x.RuleUsingType == ruleType).ToList();
            return rules.Any(
                rule => rule.MatchingType switch
                {
                    "RegExMatch"
                        => CompareByRegexMatch(value, backofficeValue, rule.Value, rule.BackofficeValue),
                    "RegExPartEqual"
                        => CompareByRegExPartEqual(value, backofficeValue, rule.Value, rule.BackofficeValue),
                    _ => throw new System.ArgumentOutOfRangeException()
                }
                );
        }

        /// <summary>
        /// Вытаскивает из value1 и value2 значения, которые должны совпадать. Если значения соответствуют - возвращает true.
        /// </summary>
        private static bool CompareByRegExPartEqual(string value1, string value2, string value1CompareRegex, string value2CompareRegex)
        {
            // Both patterns must match their own value, otherwise the rule fails.
            var compareVal1 = Regex.Match(value1, value1CompareRegex);
            var compareVal2 = Regex.Match(value2, value2CompareRegex);

            string extractedVal1;
            // The compared part is taken in this order: the named group "value" if it matched;
            // otherwise the single capture group, since Groups.Count includes group 0 and so Count
            // == 2 means exactly one explicit group; otherwise the whole match. For example, the
            // pattern "(\d+)" applied to "TKT 123" yields "123".
            if (compareVal1.Groups["value"].Success)
                extractedVal1 = compareVal1.Groups["value"].Value;
            else if (compareVal1.Groups.Count == 2 && compareVal1.Groups[1].Success)
                extractedVal1 = compareVal1.Groups[1].Value;
            else if (compareVal1.Success)
                extractedVal1 = compareVal1.Value;
            else
                return false;

            string extractedVal2; 

            if (compareVal2.Groups["value"].Success)
                extractedVal2 = compareVal2.Groups["value"].Value;
            else if (compareVal2.Groups.Count == 2 && compareVal2.Groups[1].Success)
                extractedVal2 = compareVal2.Groups[1].Value;
            else if(compareVal2.Success)
                extractedVal2 = compareVal2.Value;
            else 
                return false;
            
            // Equal but blank parts, such as two empty captures, do not count as a match.
            return (extractedVal1 == extractedVal2) && !string.IsNullOrWhiteSpace(extractedVal1) && !string.IsNullOrWhiteSpace(extractedVal2);
        }
        
        private static bool CompareByRegexMatch(string value1, string value2, string value1MatchRegex, string value2MatchRegex)
        {
            // A null value is tested as an empty string. The two patterns are checked
            // independently, so a match does not require the two values to share any text.
            return Regex.IsMatch(value1 ?? "", value1MatchRegex) && Regex.IsMatch(value2 ?? "", value2MatchRegex);
        }
        
    }
}
