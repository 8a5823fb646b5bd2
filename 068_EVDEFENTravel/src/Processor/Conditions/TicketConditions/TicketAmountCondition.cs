/*
 * Ticket condition that compares one amount of a ticket (total, fare or tax) with zero or with a
 * configured threshold. The lightweight-ticket overload loads the full ticket and passes it on.
 * The full overload picks the amount, records in history either why it could not compare or what
 * it compared, and answers true or false. OnCheckAsync requires a threshold unless the comparison
 * is with zero.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

[ConditionGroup(Group     = "Ticket",
                Order     = 10)]
public class TicketAmountCondition : TicketCondition
{
    [Similar]
    public AmountCompareEnum Compare { get; set; }

	[Similar]
    public string Threshold { get; set; }
	/// <summary>
	/// Built anew on each read; an empty Threshold gives MoneyValue.Empty, which OnCheckAsync
	/// reports as missing.
	/// </summary>
	private MoneyValue ThresholdValue => Threshold.IsEmpty() ? MoneyValue.Empty : new MoneyValue(Threshold);

    [Similar]
    public CompareAmountTypeEnum AmountType { get; set; } = CompareAmountTypeEnum.Total;

    public override string NameOfBlock => "Ticket amount";
    public override string DisplayName
    {
        get
        {
            switch ( Compare )
            {
                case AmountCompareEnum.Zero:
                    return "Ticket " + AmountType.ToHumanString() + " amount is zero.";
                case AmountCompareEnum.Less:
                    return "Ticket " + AmountType.ToHumanString() + " amount less than " + ThresholdValue.ToMoneyString();
                case AmountCompareEnum.More:
                    return "Ticket " + AmountType.ToHumanString() + " amount more than " + ThresholdValue.ToMoneyString();
                default:
                    return NameOfBlock;
            }
        }
    }
    public override bool HasProperties => true;
    public override string Description => "Allows to check if the ticket total amount is more than or less than the specified value or equal to zero.";

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Error already exists here because the inherited CheckAsync creates it first; Zero
        // ignores the threshold, so only Less and More need one.
        if ( Compare != AmountCompareEnum.Zero && ThresholdValue == MoneyValue.Empty )
            Error.AddError( "Threshold value must be specified.");
        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);

        // A ticket that cannot be loaded is recorded in history and simply does not match.
        if ( tkt == null )
        {
            await HistoryItemTicketAmountConditionNoTicket.RecordAsync(context, this, ticketTiny.DisplayTicketNo, ct ).ConfigureAwait(false);
            return False;
        }

        // Calls the protected overload rather than the public one, so forced-result handling,
        // timing and result logging run only once.
        return await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
    }        
    
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        // Fare prefers the equivalent fare and falls back to the base fare when that is null. An
        // unlisted AmountType throws out of the method, because this switch sits outside the try.
        var amountValue = AmountType switch
        {
            CompareAmountTypeEnum.Total => tkt.Total,
            CompareAmountTypeEnum.Fare  => tkt.EquivFare ?? tkt.BaseFare,
            CompareAmountTypeEnum.Tax   => tkt.TaxTotal,
            _ => throw new ArgumentOutOfRangeException()
        };

        if(amountValue == null || !amountValue.Amount.HasValue)
        {
            // For a zero check with no chosen amount but a non-zero tax, history notes the tax;
            // either way the answer is false.
            if(Compare == AmountCompareEnum.Zero && !tkt.TaxTotal.IsZero)
            {
                await HistoryItemTicketAmountConditionNoTotalButTax.RecordAsync(context, this, tkt.DisplayTicketNo, tkt.TaxTotal, ct).ConfigureAwait(false);
            }
            else
            {
                await HistoryItemTicketAmountConditionNoTotal.RecordAsync(context, this, tkt.DisplayTicketNo, AmountType, ct).ConfigureAwait(false);
            }

            return False;
        }

        var result = false;

        // A failed comparison, including an unknown Compare, is recorded with its message and
        // leaves result false. If only the history write throws, the computed result stands.
        // Example: More with a threshold worth 100 and a total of 150 gives true.
        try
        {
            switch ( Compare )
            {
                case AmountCompareEnum.Zero:
                    result = amountValue.IsZero;
                    break;
                case AmountCompareEnum.Less:
                    result = amountValue < ThresholdValue;
                    break;
                case AmountCompareEnum.More:
                    result = amountValue > ThresholdValue;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            await HistoryItemTicketAmountConditionTotal
                 .RecordAsync(context, this, tkt, amountValue, AmountType, ct).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            await HistoryItemTicketAmountConditionError
                 .RecordAsync(context, this, tkt, e.Message, ct).ConfigureAwait(false);
        }

        return TrueFalse(result);
    }
}
