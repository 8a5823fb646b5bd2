/*
 * Produces tax results for a sentence in two passes through the base TryCollectResults: one for
 * RefundedTaxesToken and one for NonRefundedTaxesToken. Both passes append to one list, so
 * refundable results come first. The two builders follow the same steps. They flatten the tax
 * tokens, then pick the unused refundable or non-refundable marker nearest the first tax to
 * classify the ticket. Next they gather except-taxes from the whole sentence and extend the
 * supplied token list with everything they used before wrapping it in a LinkedResult.
 */
using System.Collections.Generic;
using System.Linq;
using Serilog;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Results;

public class TaxesFabric : ResultFabricBase
{
    /// <inheritdoc />
    public override bool Init() => true;

    /// <inheritdoc />
    public override LinkedResult[] CreateResult(
        TextBlock textBlock,
        Sentence sentence)
    {
        List<LinkedResult> results = [];
        TryCollectResults<RefundedTaxesToken>(
            textBlock: textBlock,
            sentence: sentence,
            results: results,
            resultBuilder: CollectRefundable);
        TryCollectResults<NonRefundedTaxesToken>(
            textBlock: textBlock,
            sentence: sentence,
            results: results,
            resultBuilder: CollectNonRefundable);
        
        return results.ToArray();
    }

    /// <summary>
    /// Builds at most one RefundableTaxes result, extending the tokens list it receives in place
    /// with the chosen marker, the tax tokens and the except-tax tokens.
    /// </summary>
    private static LinkedResult[] CollectRefundable(
        Sentence sentence,
        TextBlock textBlock,
        List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        PenaltySelectionLogicEnum? penalty = CalculatePenaltySelection(sentence, tokens);

        TicketCaseEnum ticketCase = TicketCaseEnum.Unknown;
        // Tax tokens come from the RefundedTaxesToken entries in the supplied tokens; a null Taxes
        // list counts as empty.
        TaxToken[] taxMarkers = tokens
            .OfType<RefundedTaxesToken>()
            .SelectMany(x => x.Taxes ?? [])
            .ToArray();
        // Without any tax token the builder logs the sentence text and returns no result.
        if (taxMarkers.Length == 0)
        {
            Log.ForContext<TaxesFabric>().Warning(
                "No taxes for RefundedTaxesToken. {Text}", sentence.Text);
            return [];
        }

        RegexMarker[] unusedRefundableMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.RefundableMarker);
        RegexMarker[] unusedNonRefundableMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.NonRefundableMarker);
        if (unusedRefundableMarkers.Length != 0 || unusedNonRefundableMarkers.Length != 0)
        {
            // Only one marker is chosen, the one closest to the first tax token, so ticketCase
            // ends with at most one flag, or stays Unknown when the sentence has no unused
            // markers. Example: a refundable marker at distance 5 and a non-refundable one at
            // distance 2 yield NonRefundableTicket.
            RegexMarker? nearestMarker = unusedRefundableMarkers
                .Concat(unusedNonRefundableMarkers)
                .MinBy(x => x.Distance(taxMarkers.First()));
            if (nearestMarker is not null)
            {
                tokens.Add(nearestMarker);
                if (nearestMarker.MarkerType == RegexMarkerTypeEnum.RefundableMarker)
                    ticketCase |= TicketCaseEnum.RefundableTicket;
                
                if (nearestMarker.MarkerType == RegexMarkerTypeEnum.NonRefundableMarker)
                    ticketCase |= TicketCaseEnum.NonRefundableTicket;
            }
        }
        
        // Child tax tokens are added next to their parent RefundedTaxesToken so the result links
        // to every token it used.
        foreach (TaxToken taxToken in taxMarkers)
            tokens.Add(taxToken);
        
        Tax[] compensations = taxMarkers.Select(x => new Tax(x)).ToArray();

        // Except-taxes are read from unused ExceptTaxMetaToken entries anywhere in the sentence,
        // not from the supplied tokens, and only their aggregated TaxToken children are kept.
        TaxToken[] exceptTaxes = sentence.GetUnusedTokens<ExceptTaxMetaToken>()
            .SelectMany(x => x.Aggregated.OfType<TaxToken>())
            .ToArray();
        foreach (TaxToken token in exceptTaxes)
            tokens.Add(token);

        Tax[] exceptCompensations = exceptTaxes.Select(x => new Tax(x)).ToArray();
        
        // The Taxes flag is OR-ed into the caller's context, keeping whatever flags it already
        // had.
        return
        [
            new LinkedResult(sentence.Id, tokens, new RefundableTaxes(
                ruleContext: ruleContext | RuleContextEnum.Taxes,
                taxes: compensations,
                exceptTaxes: exceptCompensations,
                ticketCase: ticketCase,
                selectionLogic: penalty))
        ];
    }
    
    /// <summary>
    /// Mirrors CollectRefundable step for step, reading NonRefundedTaxesToken and producing
    /// NonRefundableTaxes; the nearest-marker choice can still set RefundableTicket here.
    /// </summary>
    private static LinkedResult[] CollectNonRefundable(
        Sentence sentence,
        TextBlock textBlock,
        List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        PenaltySelectionLogicEnum? penalty = CalculatePenaltySelection(sentence, tokens);

        TicketCaseEnum ticketCase = TicketCaseEnum.Unknown;
        TaxToken[] taxMarkers = tokens
            .OfType<NonRefundedTaxesToken>()
            .SelectMany(x => x.Taxes ?? [])
            .ToArray();
        if (taxMarkers.Length == 0)
        {
            Log.ForContext<TaxesFabric>().Warning(
                "No taxes for NonRefundedTaxesToken. {Text}", sentence.Text);
            return [];
        }

        RegexMarker[] unusedRefundableMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.RefundableMarker);
        RegexMarker[] unusedNonRefundableMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.NonRefundableMarker);
        if (unusedRefundableMarkers.Length != 0 || unusedNonRefundableMarkers.Length != 0)
        {
            RegexMarker? nearestMarker = unusedRefundableMarkers
                .Concat(unusedNonRefundableMarkers)
                .MinBy(x => x.Distance(taxMarkers.First()));
            if (nearestMarker is not null)
            {
                tokens.Add(nearestMarker);
                if (nearestMarker.MarkerType == RegexMarkerTypeEnum.RefundableMarker)
                    ticketCase |= TicketCaseEnum.RefundableTicket;
                
                if (nearestMarker.MarkerType == RegexMarkerTypeEnum.NonRefundableMarker)
                    ticketCase |= TicketCaseEnum.NonRefundableTicket;
            }
        }
        
        foreach (TaxToken taxToken in taxMarkers)
            tokens.Add(taxToken);
        
        Tax[] compensations = taxMarkers.Select(x => new Tax(x)).ToArray();

        TaxToken[] exceptTaxes = sentence.GetUnusedTokens<ExceptTaxMetaToken>()
            .SelectMany(x => x.Aggregated.OfType<TaxToken>())
            .ToArray();
        foreach (TaxToken token in exceptTaxes)
            tokens.Add(token);

        Tax[] exceptCompensations = exceptTaxes.Select(x => new Tax(x)).ToArray();
        
        return
        [
            new LinkedResult(sentence.Id, tokens, new NonRefundableTaxes(
                ruleContext: ruleContext | RuleContextEnum.Taxes,
                taxes: compensations,
                exceptTaxes: exceptCompensations,
                ticketCase: ticketCase,
                selectionLogic: penalty))
        ];
    }
}
