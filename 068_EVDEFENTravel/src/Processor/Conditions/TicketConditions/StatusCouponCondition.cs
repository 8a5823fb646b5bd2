/*
 * A per-coupon condition that is true when the coupon's CouponStatus equals any of the configured
 * Statuses.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class StatusCouponCondition: CouponCondition {
		[Similar]
		[System.ComponentModel.DataAnnotations.UIHint(nameof(EVDEFEN.Travel.DataFabric.GdsTicketCouponStatusEnum))]
		public GdsTicketCouponStatusEnum[] Statuses { get; set; }

		public override bool HasProperties => true;

		/// <summary>
		/// A null or empty list gives the generic name; otherwise each status is quoted by its
		/// human-readable form and joined with " or ".
		/// </summary>
		public override string DisplayName => Statuses is not { Length: > 0 } ? "Coupon status" : $"Coupon status is {string.Join(" or ", Statuses.Select(n => "\"" + n.ToHumanString() + "\""))}.";

		/// <summary>
		/// A null or empty Statuses never matches, so the condition is then false for every coupon.
		/// </summary>
		protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext dataContext, CancellationToken cancellationToken)
			=> Task.FromResult(TrueFalse(Statuses != null && Statuses.Any(s => coupon.CouponStatus == s)));
	}
}
