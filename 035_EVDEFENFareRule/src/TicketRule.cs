using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.FareRule.Results;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.FareRule;
using Serilog;

namespace EVDEFEN.FareRule;

/// <summary>
/// The fare rules (CAT16) of a whole ticket: the rules of its fare components applied to the real
/// ticket and reduced to one refund result with the amounts returned, plus the refundable and
/// non-refundable taxes. A case the processing cannot decide reliably is named in ProcessingError,
/// with its text in Error.
/// </summary>
public class TicketRule
{
    /// <summary>
    /// Why the ticket could not be processed; null when it was.
    /// </summary>
    public string Error { get; set; }

    /// <summary>
    /// The kind of case that stopped processing; null when the result is reliable.
    /// </summary>
    public RuleProcessingCaseEnum? ProcessingError { get; set; }

    /// <summary>
    /// The refund of the whole ticket: FullRefund, NoRefund or Refund with a penalty, its Return*
    /// amounts filled from the ticket.
    /// </summary>
    public RefundResultBase Refund { get; set; }

    /// <summary>
    /// The refundable taxes of all fare components, combined.
    /// </summary>
    public RefundableTaxes RefundableTaxes { get; set; }

    /// <summary>
    /// The non-refundable taxes of all fare components, combined.
    /// </summary>
    public NonRefundableTaxes NonRefundableTaxes { get; set; }

    /// <summary>
    /// The rules of each fare component after they were applied to the ticket.
    /// </summary>
    public FareRule[] FareRuleResults { get; set; }

    /// <summary>
    /// The rules of each fare component as parsed, before they were applied; dropped when details
    /// are deleted.
    /// </summary>
    public FareRule[] FullFareRuleResults { get; set; }

    /// <summary>
    /// Durations, GDS access and the raw refund results of the fare components.
    /// </summary>
    public ProcessingStatistic Statistic { get; set; }

    /// <summary>
    /// Drops what only helps to debug the result: the rules as parsed before they were applied.
    /// </summary>
    public void RemoveDebugData()
    {
        FullFareRuleResults = null;
    }

    private void SetError(RuleProcessingCaseEnum processingCase, string error)
    {
        ProcessingError ??= processingCase;
        Error = string.IsNullOrWhiteSpace(Error) ? error : Error + Environment.NewLine + error;
    }

    /// <summary>
    /// Makes sure every fare component of the ticket is there with its fare: missing components or
    /// fares are taken from the quote the ticket was issued from, and a single component without a
    /// fare gets the ticket's base fare.
    /// </summary>
    public static Task PrepareFareComponentsAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        if (ticket == null)
            return Task.CompletedTask;

        if ((ticket.FareComponents == null || ticket.FareComponents.Length == 0 || ticket.FareComponents.Any(x => x.BaseFare == null))
            && ticket.CreationPq != null)
            ticket.ApplyCreationPq(ticket.CreationPq);

        if (ticket.FareComponents is { Length: 1 } && ticket.FareComponents[0].BaseFare == null)
            ticket.FareComponents[0].BaseFare = ticket.BaseFare;

        return Task.CompletedTask;
    }

    /// <summary>
    /// Reads and applies the fare rules of the ticket. The coupon statuses are checked on the
    /// substituted ticket (issued in exchange for this one) when there is one, unless
    /// ignoreTicketStatus is set; the rules are always those of the given ticket.
    /// </summary>
    public static async Task<TicketRule> GetTicketRuleAsync(DataContext context, GdsEnum gds, GdsBooking book, GdsTicket tkt, CancellationToken ct, bool deleteDetails = false, bool ignoreTicketStatus = false, GdsTicket substitutedTicket = null)
    {
        var retVal = new TicketRule();
        try
        {
            if (!ignoreTicketStatus && !retVal.CheckCouponStatuses(substitutedTicket ?? tkt, substitutedTicket != null))
                return retVal;

            await PrepareFareComponentsAsync(context, tkt, ct).ConfigureAwait(false);
            var components = tkt.FareComponents;
            if (components == null || components.Length == 0)
            {
                retVal.SetError(RuleProcessingCaseEnum.RulesReadingProblem, "The ticket has no fare components.");
                return retVal;
            }

            var modifiers = new GdsFareRuleModifiers(tkt);
            var fullResults = new List<FareRule>();
            var results = new List<FareRule>();
            var refundsByComponent = new List<RefundResultBase[]>();
            var statistic = retVal.Statistic = new ProcessingStatistic();
            foreach (var component in components)
            {
                statistic.Error = null;
                var fullRule = await FareRule.BuildAsync(context, gds, component, tkt.PCC, modifiers, ct, statistic, components).ConfigureAwait(false);
                ct.ThrowIfCancellationRequested();
                if (fullRule == null || (fullRule.Refunds == null && !string.IsNullOrWhiteSpace(fullRule.Error)))
                {
                    retVal.SetError(RuleProcessingCaseEnum.RulesReadingProblem,
                        $"The fare rules of {component.FareBasisCode} could not be read. {fullRule?.Error ?? statistic.Error}".TrimEnd());
                    fullResults.Add(fullRule ?? new FareRule(statistic.Error ?? $"Unable to get FareRule for {component.FareBasisCode}."));
                    continue;
                }

                fullResults.Add(fullRule);
                var applied = fullRule.ApplyRealTicket(context, book, tkt, component, statistic);
                results.Add(applied);
                refundsByComponent.Add(applied.Refunds?.OfType<RefundResultBase>().ToArray() ?? Array.Empty<RefundResultBase>());

                foreach (var tax in applied.Taxes ?? Array.Empty<TaxesResultBase>())
                {
                    if (tax is RefundableTaxes refundable)
                        retVal.RefundableTaxes = retVal.RefundableTaxes == null ? refundable : (RefundableTaxes)retVal.RefundableTaxes.Combine(refundable);
                    else if (tax is NonRefundableTaxes nonRefundable)
                        retVal.NonRefundableTaxes = retVal.NonRefundableTaxes == null ? nonRefundable : (NonRefundableTaxes)retVal.NonRefundableTaxes.Combine(nonRefundable);
                }
            }

            statistic.Error = retVal.Error;
            statistic.RefundRawResults = refundsByComponent.SelectMany(x => x).ToArray();
            retVal.FareRuleResults = results.ToArray();
            retVal.FullFareRuleResults = deleteDetails ? null : fullResults.ToArray();
            if (retVal.ProcessingError != null)
                return retVal;

            retVal.Refund = retVal.CombineRefunds(refundsByComponent);
            if (retVal.Refund != null)
                retVal.CalculateReturn(context, tkt);
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            Log.ForContext(typeof(TicketRule)).Error(ex, "GetTicketRuleAsync for {TicketNo}", tkt?.TicketNo);
            retVal.SetError(RuleProcessingCaseEnum.ExceptionDuringProcessing, ex.Message);
        }

        return retVal;
    }

    /// <summary>
    /// A ticket is processed only while all its coupons are unused. An exchanged coupon on a ticket
    /// checked without its substitute, or used coupons, stop processing.
    /// </summary>
    private bool CheckCouponStatuses(GdsTicket statusTicket, bool isSubstituted)
    {
        var coupons = statusTicket?.Coupons;
        if (coupons == null || coupons.Count == 0)
            return true;

        if (!isSubstituted && coupons.Any(c => c.CouponStatus == GdsTicketCouponStatusEnum.Exchanged))
        {
            SetError(RuleProcessingCaseEnum.Exchanged, "The ticket was exchanged.");
            return false;
        }

        var used = coupons.Where(c => GdsTicketCoupon.UsedStatuses.Contains(c.CouponStatus) || c.CouponStatus == GdsTicketCouponStatusEnum.Flown).ToArray();
        if (used.Length > 0 && used.Length < coupons.Count)
        {
            SetError(RuleProcessingCaseEnum.PartlyUsed, "The ticket is partly used: coupons " + string.Join(", ", used.Select(c => c.CouponNo)) + ".");
            return false;
        }

        var inappropriate = coupons.Where(c => !GdsTicketCoupon.UnusedStatuses.Contains(c.CouponStatus)).ToArray();
        if (inappropriate.Length > 0)
        {
            SetError(RuleProcessingCaseEnum.InappropriateCouponStatus,
                "Coupon status does not allow processing: " + string.Join(", ", inappropriate.Select(c => c.CouponNo + " " + c.CouponStatus)) + ".");
            return false;
        }

        return true;
    }

    /// <summary>
    /// One refund for the whole ticket from the refunds of its fare components: the most
    /// restrictive wins (any NoRefund makes the fare non-refundable), a full refund needs every
    /// component fully refundable, otherwise the one penalty of the components applies.
    /// </summary>
    private RefundResultBase CombineRefunds(List<RefundResultBase[]> refundsByComponent)
    {
        if (refundsByComponent.Any(r => r.Length == 0))
        {
            SetError(RuleProcessingCaseEnum.IncompleteFareComponentResults, "Not every fare component has a refund rule.");
            return null;
        }

        if (refundsByComponent.Any(r => r.Length > 1))
        {
            SetError(RuleProcessingCaseEnum.MultiResult, "The fare rules give several refund results for one fare component.");
            return null;
        }

        var refunds = refundsByComponent.Select(r => r[0]).ToArray();
        var first = refunds[0];
        if (refunds.OfType<NoRefund>().FirstOrDefault() is { } noRefund)
            return new NoRefund(noRefund.RuleContext) { Conditions = noRefund.Conditions, WaiverCode = noRefund.WaiverCode };

        if (refunds.All(r => r is FullRefund))
            return new FullRefund(first.RuleContext) { Conditions = first.Conditions, WaiverCode = first.WaiverCode };

        var penalized = refunds.Where(r => r is not FullRefund).ToArray();
        var source = penalized[0];
        var penalties = penalized.Select(r => r.Penalty).Where(p => p != null).ToArray();
        if (penalties.Skip(1).Any(p => !p.IsSimilar(penalties[0])))
        {
            SetError(RuleProcessingCaseEnum.MultiPenalty, "The fare components have different refund penalties.");
            return null;
        }

        if (source is not Results.Refund)
        {
            SetError(RuleProcessingCaseEnum.MultiResult, "The refund result " + source.GetType().Name + " cannot be processed.");
            return null;
        }

        return new Results.Refund(source.RuleContext, penalties.FirstOrDefault(), source.AppliesTo, source.SelectionLogic)
        {
            Conditions = penalized.Length == 1 ? source.Conditions : null,
            WaiverCode = source.WaiverCode,
        };
    }

    /// <summary>
    /// Fills the amounts returned. Taxes: under NoRefund only those the refundable taxes accept;
    /// otherwise every tax except those the non-refundable taxes accept and the exceptions of the
    /// refundable taxes. The non-refundable taxes always win. The fare: all of it under
    /// FullRefund, none under NoRefund, less the penalty under Refund.
    /// </summary>
    private void CalculateReturn(DataContext context, GdsTicket tkt)
    {
        var taxes = tkt.Taxes ?? new List<GdsTax>();
        var returnTaxes = Refund is NoRefund
            ? taxes.Where(t => RefundableTaxes != null && RefundableTaxes.IsAccept(t, tkt) && !IsNonRefundable(t, tkt)).ToArray()
            : taxes.Where(t => !IsNonRefundable(t, tkt) && RefundableTaxes?.ExceptTaxes?.Any(x => x.IsEffective(t, tkt)) != true).ToArray();
        Refund.ReturnTaxes = returnTaxes;
        Refund.ReturnTaxTotal = returnTaxes.Length == 0 ? MoneyValue.Zero(tkt.TaxTotal?.Currency ?? tkt.Total?.Currency) : returnTaxes.Sum(x => x.Amount, context);

        switch (Refund)
        {
            case NoRefund:
                Refund.ReturnBaseFare = null;
                Refund.ReturnTotal = Refund.ReturnTaxTotal;
                break;
            case FullRefund:
                Refund.ReturnBaseFare = tkt.EquivFare ?? tkt.BaseFare;
                Refund.ReturnTotal = Refund.ReturnBaseFare + Refund.ReturnTaxTotal;
                break;
            case Results.Refund refund:
                refund.ReturnBaseFare = tkt.EquivFare ?? tkt.BaseFare;
                switch (refund.Penalty)
                {
                    case CreditPenalty:
                        SetError(RuleProcessingCaseEnum.CreditUse, "The fare can only be used as a credit.");
                        return;
                    case PenaltyAmountAndPercent:
                        SetError(RuleProcessingCaseEnum.CalculatedPenalty, "The penalty is a choice between an amount and a percentage.");
                        return;
                }

                var penalty = refund.GetPenaltyAmount();
                if (penalty != null && refund.ReturnBaseFare?.Currency != null && penalty.Currency != null &&
                    !string.Equals(penalty.Currency, refund.ReturnBaseFare.Currency, StringComparison.OrdinalIgnoreCase))
                {
                    SetError(RuleProcessingCaseEnum.MultiCurrency, $"The penalty {penalty} is not in the fare currency {refund.ReturnBaseFare.Currency}.");
                    return;
                }

                if (penalty != null && (penalty.IsInfinity || penalty > refund.ReturnBaseFare))
                {
                    SetError(RuleProcessingCaseEnum.PenaltyExceedFare, $"The penalty {penalty} exceeds the fare {refund.ReturnBaseFare}.");
                    return;
                }

                refund.ReturnTotal = refund.ReturnBaseFare - penalty + refund.ReturnTaxTotal;
                break;
        }
    }

    /// <summary>
    /// A non-refundable taxes result that names no taxes covers every tax but its exceptions.
    /// </summary>
    private bool IsNonRefundable(GdsTax tax, GdsTicket tkt)
        => NonRefundableTaxes != null && NonRefundableTaxes.IsAccept(tax, tkt);
}
