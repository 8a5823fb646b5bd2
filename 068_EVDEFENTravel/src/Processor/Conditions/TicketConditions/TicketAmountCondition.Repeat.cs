/*
 * Ticket condition that compares one chosen amount of a ticket (total, fare or tax) against zero
 * or against a threshold entered as text. Setup validation in OnCheckAsync demands a threshold for
 * the Less and More comparisons. When only the tiny ticket is given, evaluation first loads the
 * full ticket. It then picks the amount, compares it and records a history item for each outcome.
 * A missing amount or a comparison error ends in a false result.
 */
using System;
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
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;


namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
  [ConditionGroup(Group = "Ticket", Order = 10)]
  public class TicketAmountCondition : TicketCondition
  {
    public override string NameOfBlock => "Ticket amount";

    public override bool HasProperties => true;


    [Similar]
    public AmountCompareEnum Compare { get; set; }


    [Similar]
    public string Threshold { get; set; }

    [Similar]
    public CompareAmountTypeEnum AmountType { get; set; } = CompareAmountTypeEnum.Total;


    /// <summary>
    /// Parsed again on every access; an empty Threshold gives MoneyValue.Empty, which the
    /// validation check treats as not specified.
    /// </summary>
    private MoneyValue ThresholdValue => Threshold.IsEmpty() ? MoneyValue.Empty : new MoneyValue(Threshold);


    public override string DisplayName
    {
      get
      {
        switch (Compare)
        {
          case AmountCompareEnum.Zero:
            return "Ticket " + AmountTypeEnumHelper.ToHumanString(AmountType) + " amount is zero.";
          case AmountCompareEnum.Less:
            return "Ticket " + AmountTypeEnumHelper.ToHumanString(AmountType) + " amount less than " + ThresholdValue.ToMoneyString();
          case AmountCompareEnum.More:
            return "Ticket " + AmountTypeEnumHelper.ToHumanString(AmountType) + " amount more than " + ThresholdValue.ToMoneyString();
          default:
            return NameOfBlock;
        }
      }
    }

    public override string Description => "Allows to check if the ticket total amount is more than or less than the specified value or equal to zero.";


    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      // Only Zero needs no threshold; Error is non-null here because the base CheckAsync creates
      // it before calling this method.
      if (Compare != AmountCompareEnum.Zero && ThresholdValue == MoneyValue.Empty)
        Error.AddError("Threshold value must be specified.");
      return base.OnCheckAsync(context, checkData, ct);
    }


    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
      var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
      if (tkt == null)
      {
        HistoryItemTicketAmountConditionNoTicket.Record(context, this, ticketTiny.DisplayTicketNo);
        return False;
      }

      // Calls the protected full-ticket overload directly, so the base class's forced-result
      // check, timing and result logging are not repeated.
      return await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
    }


    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
      MoneyValue total;
      switch (AmountType)
      {
        case CompareAmountTypeEnum.Total:
          total = tkt.Total;
          break;
        case CompareAmountTypeEnum.Fare:
          // The equivalent fare wins when present; otherwise the base fare is used.
          total = tkt.EquivFare ?? tkt.BaseFare;
          break;
        case CompareAmountTypeEnum.Tax:
          total = tkt.TaxTotal;
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }

      // An absent amount never matches. When Compare is Zero and the tax total is non-zero, a
      // distinct history item is recorded, but both paths return false.
      if (total == null || !total.Amount.HasValue)
      {
        if (Compare == AmountCompareEnum.Zero && !tkt.TaxTotal.IsZero)
        {
          HistoryItemTicketAmountConditionNoTotalButTax.Record(context, this, tkt.DisplayTicketNo, tkt.TaxTotal);
          return Task.FromResult(False);
        }
        HistoryItemTicketAmountConditionNoTotal.Record(context, this, tkt.DisplayTicketNo, AmountType);
        return Task.FromResult(False);
      }

      bool accepted = false;
      // An exception from a comparison is recorded and leaves accepted false. An unknown Compare
      // value also lands in the catch, unlike an unknown AmountType above, which propagates to the
      // caller.
      try
      {
        switch (Compare)
        {
          case AmountCompareEnum.Zero:
            accepted = total.IsZero;
            break;
          case AmountCompareEnum.Less:
            accepted = total < ThresholdValue;
            break;
          case AmountCompareEnum.More:
            accepted = total > ThresholdValue;
            break;
          default:
            throw new ArgumentOutOfRangeException();
        }

        HistoryItemTicketAmountConditionTotal.Record(context, this, tkt, total, AmountType);
      }
      catch (Exception e)
      {
        HistoryItemTicketAmountConditionError.Record(context, this, tkt, e.Message);
      }

      return Task.FromResult(TrueFalse(accepted));
    }
  }
}
