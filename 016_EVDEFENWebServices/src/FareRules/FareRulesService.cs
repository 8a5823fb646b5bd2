/*
 * Turns a fare rule's parsed text into span-marked markup and loads the parsed category "16" rule
 * text for a ticket's fare component. GetParsingContext goes from ticket to fare component, rule,
 * rule result, category text and finally a ParsingContext, throwing GdsParseException when any
 * link is missing. GetFormattedText then takes that context plus its tokens and writes the
 * original text with nested spans around each token. It also returns the index where each line
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.FareRule;
using EVDEFEN.FareRule.Parser;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix.Html;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions;

namespace EVDEFEN.Web.Services.FareRules
{
    public static class FareRulesService
    {
        /// <summary>
        /// Overlapping tokens nest because spans ending at a position are closed before spans
        /// starting there are opened. For text "AB\nC", sectionPositions comes out as [0, 3].
        /// </summary>
        public static (List<int> SectionPositions, string RawTextWithMarkedTokens) GetFormattedText(ParsingContext parsingContext, TokenBase[] allTokens)
        {
            // Each token's Tag ("T0", "T1", …) is its array index, so markup and the tokens array
            // can be matched up. This overwrites any tag already set.
            for (int i = 0; i < allTokens.Length; i++)
                allTokens[i].Tag = $"T{i}";
            
            var sb = new StringBuilder();
            var activeTokens = new List<TokenBase>();
            bool nonSpanSection = false;
            var sectionPositions = new List<int>();

            for (int i = 0; i < parsingContext.OriginalText.Length; i++)
            {
                // The flag is reset after every newline, so the next character's index is recorded
                // as a line start. A trailing newline adds no extra position because the loop ends
                // first.
                if (!nonSpanSection)
                {
                    sectionPositions.Add(i);
                    nonSpanSection = true;
                }

                // LastOrDefault picks the most recently opened token that ends here, so spans
                // close innermost first, in reverse order of opening.
                var lastEnded = activeTokens.LastOrDefault(x => x.EndPosition == i);
                while (lastEnded != null)
                {
                    sb.SpanEnd();
                    activeTokens.Remove(lastEnded);
                    lastEnded = activeTokens.LastOrDefault(x => x.EndPosition == i);
                }

                // Every token starting at this index is opened in array order. Class names are
                // "token", the runtime type name, "unused" when the token was not used, and the
                // marker type for RegexMarker tokens.
                var startedNow = allTokens.Where(x=>x.Position == i).ToArray();
                foreach (var token in startedNow)
                {
                    activeTokens.Add(token);
                    var classes = new List<string>() { "token", token.GetType().Name };
                    if (!token.Used) classes.Add("unused");
                    if (token is RegexMarker marker) classes.Add(marker.MarkerType.ToString());
                    sb.SpanStart(class_: string.Join(" ", classes), tag: token.Tag);
                }
                if (parsingContext.OriginalText[i] == '\n')
                {
                    sb.Append(parsingContext.OriginalText[i]);
                    nonSpanSection = false;
                }
                else sb.Append(parsingContext.OriginalText[i]);
            }

            // Tokens still open at the end of the text, for example those whose EndPosition equals
            // the text length, get one closing span each.
            for (int i = activeTokens.Count - 1; i >= 0; i--)
            {
                sb.SpanEnd();
            }

            return (sectionPositions, sb.ToString());
        }
        
        /// <summary>
        /// Throws GdsParseException when the fare component, rule, rule result or category is
        /// missing, or when the tokenizer reports initialization errors.
        /// </summary>
        public static async Task<ParsingContext> GetParsingContext(GdsEnum gds, string ticketNo, string fareBasisCode, DataContext context, CancellationToken ct)
        {
            var ticket = await GdsTicket.GetTicketAsync(ticketNo, context, gds: gds, ct: ct).ConfigureAwait(false);
            await TicketRule.PrepareFareComponentsAsync(context, ticket, ct).ConfigureAwait(false);
            // The first component whose fare basis code matches exactly is used. A null
            // FareComponents list counts as not found.
            var component = ticket.FareComponents?.FirstOrDefault(x => x.FareBasisCode == fareBasisCode);
            if (component is null) throw new GdsParseException($"Fare component for fare basis code {fareBasisCode} not found.");


            var modifiers = new GdsFareRuleModifiers(ticket);
            var gdsFareRule = await GdsFareRule.GetGdsFareRuleAsync(context, gds, ticket.PCC, component, ticket.FareComponents, modifiers, new[] { "16" }, ct).ConfigureAwait(false);
            if (gdsFareRule == null) throw new GdsParseException($"Cannot find rule for farebasis {component.FareBasisCode} from ticket {ticketNo}.");

            var results = await gdsFareRule.GetResultsAsync(context, ct).ConfigureAwait(false);
            // With one result it is used as is. With several, the first whose BaseFare equals the
            // component's is used, otherwise the first. With none the value is null and the next
            // line throws.
            var gdsFareRuleResult = results.Length switch
            {
                1 => results[0],
                > 1 => results.FirstOrDefault(x => x.BaseFare == component.BaseFare) ?? results.FirstOrDefault(),
                _ => null
            };
            if (gdsFareRuleResult == null) throw new GdsParseException($"Cannot find rule result for farebasis {component.FareBasisCode} from ticket {ticketNo}.");

            var category = await gdsFareRuleResult.GetCategoryAsync(context, "16", ct).ConfigureAwait(false);
            if (category == null) throw new GdsParseException($"Cannot get CAT16 from rule result for farebasis {component.FareBasisCode} from ticket {ticketNo}.");

            var text = category.Text;
            var ctx = ParsingContext.FullProcess(text, 0, fareBasisCode);
            // The static initialization errors are checked after parsing, and all of them are
            // joined with newlines into one exception.
            if (Tokenizer.FabricsInitializationErrors?.Length > 0) throw new GdsParseException(string.Join("\n", Tokenizer.FabricsInitializationErrors));
            return ctx;
        }
    }
}
