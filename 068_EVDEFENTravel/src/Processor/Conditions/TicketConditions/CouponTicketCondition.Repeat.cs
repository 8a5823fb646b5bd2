/*
 * Applies a nested CouponFilter to a ticket's coupons and accepts the ticket when the filter
 * passes on every tested coupon or on at least one, as ForAllCoupons selects. Both OnIsAcceptAsync
 * overloads end in CheckTicketAsync. The tiny-ticket overload first loads the full ticket and
 * rejects it unless it is synched. OnCheckAsync validates the filter before the base check.
 * CheckTitle and GetDisplayName build user-facing text from the filter's condition count,
 * operation and display name.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class CouponTicketCondition : TicketCondition
	{
		public CouponTicketCondition()
		{
			this.Filter = new CouponFilter();
		}

		public override string DisplayName
		{
			get { return this.GetDisplayName(0); }
		}

		public override string NameOfBlock => "Coupon conditions";

		public override string CheckTitle(string checkItemName)
		{
			var result = new System.Text.StringBuilder();

			// One inner condition gives the singular wording, and any other count follows the
			// filter's And/Or operation. Example: two conditions, Or, ForAllCoupons false and item
			// name "R" give "At least one of the coupon conditions must be met for at least one
			// coupon of R".
			if (this.Filter.Conditions.Count == 1)
				result.Append("Coupon condition must be met");
			else
			{
				result.Append(this.Filter.Operation == EVDEFEN.Processor.Rules.LogicOperationEnum.And ? "All coupon conditions must be met" : "At least one of the coupon conditions must be met");
			}

			result.Append(this.ForAllCoupons ? " for all coupons" : " for at least one coupon");

			if (!string.IsNullOrWhiteSpace(checkItemName))
				result.Append(" of ").Append(checkItemName);

			return result.ToString();
		}

		public override string GetDisplayName(int indentLevel = 0)
        {
			return this.ForAllCoupons ? "For all ticket coupons, " + CleanFilterName(this.Filter.GetDisplayName(indentLevel))
				: "For at least one of ticket coupons, " + CleanFilterName(this.Filter.GetDisplayName(indentLevel));
		}

		/// <summary>
		/// Strips the filter's leading indent tabs and lowercases the first character so the name
		/// reads as the tail of the sentence, e.g. "\tFare is Y" becomes "fare is Y". Null or empty
		/// input comes back unchanged.
		/// </summary>
		public static string CleanFilterName(string value)
		{
			if (string.IsNullOrEmpty(value))
				return value;

			value = value.TrimStart('\t');
			return value.Substring(0, 1).ToLowerInvariant() + value.Substring(1);
		}

		public override System.Collections.Generic.IEnumerable<EVDEFEN.Processor.ICondition> InnerConditions
		{
			get { return new[] { this.Filter }; }
		}

		public override bool HasProperties
		{
			get { return true; }
		}

		[BelbeRix.Similar.Similar]
		public CouponFilter Filter { get; set; }

		[BelbeRix.Similar.Similar]
		public bool ForAllCoupons { get; set; }

		protected override async System.Threading.Tasks.Task OnCheckAsync(BrivoLio.DataContext context, EVDEFEN.Processor.WF.CheckData checkData, System.Threading.CancellationToken ct)
		{
			// The filter is checked first so its errors exist before they are read. They are
			// attached as one inner error, and only when not clear.
			await this.Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (!this.Filter.Error.IsClear)
				this.Error.AddInnerError(this.Filter.Error);

			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
		}

		protected override System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(BrivoLio.GdsEnum gds, EVDEFEN.Travel.DataFabric.GdsTicket tkt, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			return this.CheckTicketAsync(context, tkt, ct);
		}

		protected override async System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(BrivoLio.GdsEnum gds, EVDEFEN.Travel.DataFabric.GdsTicketTiny ticketTiny, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			// A missing ticket, a null sync state, or a state other than Synched or ObsoleteSynched is
			// recorded in history and yields false without testing coupons.
			if (ticket?.SyncState is null
				|| (ticket.SyncState != BrivoLio.SyncStateEnum.Synched && ticket.SyncState != BrivoLio.SyncStateEnum.ObsoleteSynched))
			{
				// A missing ticket is logged with SyncStateEnum.NoData and no sync error.
				History.HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo, ticket?.SyncState ?? BrivoLio.SyncStateEnum.NoData, ticket?.LastSyncError);
				return this.False;
			}

			return await this.CheckTicketAsync(context, ticket, ct).ConfigureAwait(false);
		}

		private async System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> CheckTicketAsync(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsTicket ticket, System.Threading.CancellationToken ct)
		{
			var coupons = ticket.Coupons;
			// A ticket without coupons is rejected whatever ForAllCoupons says.
			if (coupons.Count == 0)
			{
				return new EVDEFEN.Processor.ConditionResultEx(this, false);
			}

			var processedConditions = new System.Collections.Generic.List<EVDEFEN.Processor.ConditionResultEx>();
			foreach (var coupon in coupons)
			{
				// Arunk coupons are neither tested nor recorded, so they never decide either mode.
				if (coupon.IsArunk)
					continue;

				var accepted = await this.Filter.IsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
				processedConditions.Add(accepted);
				// Short-circuits: in all-coupons mode the first failing coupon rejects, otherwise
				// the first passing coupon accepts. The results so far, including the deciding
				// one, go into the result. Example: pass, fail, pass with ForAllCoupons true stops
				// after two results with false.
				if (this.ForAllCoupons)
				{
					if (!accepted.Result)
						return new EVDEFEN.Processor.ConditionResultEx(this, false, processedConditions, EVDEFEN.Processor.Rules.LogicOperationEnum.And);
				}
				else
				{
					if (accepted.Result)
						return new EVDEFEN.Processor.ConditionResultEx(this, true, processedConditions, EVDEFEN.Processor.Rules.LogicOperationEnum.Or);
				}
			}

			// No coupon decided early, so all tested coupons passed in all-coupons mode (true), or
			// none passed otherwise (false). If every coupon is arunk, the list is empty and the
			// result equals ForAllCoupons.
			return new EVDEFEN.Processor.ConditionResultEx(this, this.ForAllCoupons, processedConditions, this.ForAllCoupons ? EVDEFEN.Processor.Rules.LogicOperationEnum.And : EVDEFEN.Processor.Rules.LogicOperationEnum.Or);
		}
	}
}
