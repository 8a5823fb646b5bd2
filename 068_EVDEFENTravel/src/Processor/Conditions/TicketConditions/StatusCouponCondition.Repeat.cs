/*
 * A coupon condition that tests a single ticket coupon against a set of selected statuses.
 * DisplayName lists those statuses, and OnIsAcceptAsync checks membership synchronously, returning
 * an already-completed task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Coupon-level condition that passes when the coupon's status equals any of the selected statuses.
/// </summary>
public class StatusCouponCondition : CouponCondition
{
  /// <summary>
  /// Duplicate entries have no effect, because matching stops at the first equal status.
  /// </summary>
  [Similar]
  [UIHint("GdsTicketCouponStatusEnum")]
  public GdsTicketCouponStatusEnum[] Statuses { get; set; }

  public override bool HasProperties => true;

  public override string DisplayName
  {
    get
    {
      // With no statuses, the label is just "Coupon status". With two, it reads Coupon status is
      // "X" or "Y" followed by a period, using each status's human-readable name.
      if (this.Statuses == null || this.Statuses.Length == 0)
        return "Coupon status";
      return "Coupon status is " + string.Join(" or ", ((IEnumerable<GdsTicketCouponStatusEnum>) this.Statuses).Select<GdsTicketCouponStatusEnum, string>((Func<GdsTicketCouponStatusEnum, string>) (n => "\"" + GdsTicketCouponStatusEnumHelper.ToHumanString(n) + "\""))) + ".";
    }
  }

  protected override Task<ConditionResultEx> OnIsAcceptAsync(
    GdsTicketCoupon coupon,
    DataContext dataContext,
    CancellationToken cancellationToken)
  {
    // A null or empty Statuses array makes every coupon fail.
    return Task.FromResult<ConditionResultEx>(this.TrueFalse(this.Statuses != null && ((IEnumerable<GdsTicketCouponStatusEnum>) this.Statuses).Any<GdsTicketCouponStatusEnum>((Func<GdsTicketCouponStatusEnum, bool>) (s => coupon.CouponStatus == s))));
  }
}
