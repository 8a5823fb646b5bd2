using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Represents a condition that evaluates ticket coupons based on a specified filter criteria.
/// </summary>
/// <remarks>
/// The <see cref="CouponTicketCondition"/> class is designed to check whether tickets meet certain coupon-related
/// criteria, either for all coupons or for at least one coupon. The class supports customization of filters and error
/// handling, and it integrates with ticket synchronization and data retrieval processes.
/// </remarks>
public class CouponTicketCondition : TicketCondition
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CouponTicketCondition"/> class.
    /// </summary>
    public CouponTicketCondition()
    {
        // The filter starts out non-null because InnerConditions, CheckTitle, GetDisplayName and
        // OnCheckAsync all dereference it without a null check.
        Filter = new CouponFilter();
    }

    /// <summary>
    /// Gets the display name representing this condition.
    /// </summary>
    /// <remarks>
    /// The display name indicates whether all or at least one of the ticket coupons must meet the filter criteria.
    /// This is useful for providing clear feedback to users or for logging purposes.
    /// </remarks>
    public override string DisplayName => GetDisplayName(0);

    /// <summary>
    /// Gets the name of the block associated with coupon conditions for tickets.
    /// </summary>
    public override string NameOfBlock => @"Coupon conditions";

    /// <summary>
    /// Generates a descriptive title for the coupon condition check.
    /// </summary>
    /// <remarks>
    /// The generated title will vary depending on the filter criteria and whether all or a specific coupon must meet
    /// the condition. This can be useful for logging or displaying the evaluation details.
    /// </remarks>
    /// <param name="checkItemName">
    /// The name of the item being checked, which can be included in the title if specified.
    /// </param>
    /// <returns>
    /// A string that describes the coupon condition check.
    /// </returns>
    public override string CheckTitle(string checkItemName)
    {
        var builder = new StringBuilder();
        // Exactly one condition gets the singular wording. Zero or several conditions take the
        // And/Or wording from Filter.Operation.
        if (Filter.Conditions.Count == 1)
            builder.Append("Coupon condition must be met");
        else
        {
            builder.Append(Filter.Operation == LogicOperationEnum.And
                ? "All coupon conditions must be met"
                : "At least one of the coupon conditions must be met");
        }

        // This suffix follows ForAllCoupons, which is independent of the filter's own And/Or
        // operation.
        builder.Append(ForAllCoupons ? " for all coupons" : " for at least one coupon");

        if (!string.IsNullOrWhiteSpace(checkItemName))
            builder.Append(" of ").Append(checkItemName);
        return builder.ToString();
    }

    /// <summary>
    /// Gets the display name for the condition, including filter criteria and all coupons indication.
    /// </summary>
    /// <param name="indentLevel">The indentation level passed to the filter's display name.</param>
    /// <returns>
    /// A string representing the display name of the coupon conditions.
    /// </returns>
    public override string GetDisplayName(int indentLevel = 0)
    {
        return ForAllCoupons
            ? @"For all ticket coupons, " + CleanFilterName(Filter.GetDisplayName(indentLevel))
            : @"For at least one of ticket coupons, " + CleanFilterName(Filter.GetDisplayName(indentLevel));
    }

    /// <summary>
    /// Cleans up a filter name by removing leading tabs and converting the first character to lowercase.
    /// </summary>
    /// <param name="value">The filter name to clean.</param>
    /// <returns>
    /// A string that represents the cleaned filter name, with leading tabs removed and the first character converted to lowercase.
    /// </returns>
    public static string CleanFilterName(string value)
    {
        // Null or empty input is returned unchanged, so value[..1] below never runs on an empty
        // string.
        if (string.IsNullOrEmpty(value)) return value;
        value = value.TrimStart('\t');
        // Only the first character is lowered, and it is done culture-invariantly. For example,
        // "\t\tClass is Y" becomes "class is Y" and can follow "For all ticket coupons, ".
        return value[..1].ToLowerInvariant() + value[1..];
    }

    /// <summary>
    /// Gets an enumerable collection of inner conditions.
    /// </summary>
    public override IEnumerable<ICondition> InnerConditions => [Filter];

    /// <summary>
    /// Gets a value indicating whether properties are available.
    /// </summary>
    public override bool HasProperties => true;

    /// <summary>
    /// Gets or sets the coupon-specific filter to be applied.
    /// </summary>
    [Similar]
    public CouponFilter Filter { get; set; }

    /// <summary>
    /// Determines whether the condition should be evaluated for all coupons.
    /// </summary>
    [Similar]
    public bool ForAllCoupons { get; set; }

    /// <summary>
    /// Executes the coupon-specific checks asynchronously on the provided data context.
    /// </summary>
    /// <remarks>
    /// This method invokes the coupon filter's check operation and records any inner errors
    /// before delegating to the base checking logic.
    /// </remarks>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="checkData">Check data used to call the check.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // The filter is checked first so its errors exist before they are copied. They are
        // attached as an inner error only when it reported something, and then the base check
        // runs.
        await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
        if (!Filter.Error.IsClear)
            Error.AddInnerError(Filter.Error);

        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Determines whether the ticket is accepted asynchronously by checking its coupons.
    /// </summary>
    /// <param name="gds">GDS name.</param>
    /// <param name="tkt">Ticket's data to perform the check.</param>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    /// <returns>A task that represents the asynchronous operation, containing a <see cref="ConditionResultEx"/> indicating the
    /// acceptance result.</returns>
    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return CheckTicketAsync(context, tkt, ct);
    }

    /// <summary>
    /// Determines whether the ticket is accepted asynchronously with the specified local variables and execution context.
    /// </summary>
    /// <param name="gds">GDS name.</param>
    /// <param name="ticketTiny">Ticket's data to perform the check.</param>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    /// <returns>A task that represents the asynchronous operation, containing a <see cref="ConditionResultEx"/> indicating the
    /// acceptance result.</returns>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var ticket = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
        // A ticket still in the Pending or RemoveLinks sync state counts as not ready, the same as
        // a missing one. With no ticket, history records the state as New and no sync error.
        if (ticket == null || ticket.SyncState is SyncStateEnum.Pending or SyncStateEnum.RemoveLinks)
        {
            // There is no ticket or it may not be ready yet, wait.
            await History.HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, ticket?.SyncState ?? SyncStateEnum.New, ticket?.LastSyncError, ct).ConfigureAwait(false);
            return False;
        }
            
        return await CheckTicketAsync(context, ticket, ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> CheckTicketAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
    {
        var coupons = ticket.Coupons;
        // A ticket with no coupons is rejected even when ForAllCoupons is set, so "all coupons"
        // never holds vacuously here.
        if (coupons.Count == 0)
        {
            return new ConditionResultEx(this, false);
        }

        var processedConditions = new List<ConditionResultEx>();
        foreach (var coupon in ticket.Coupons)
        {
            // Arunk coupons are neither evaluated nor added to processedConditions, so they can't
            // fail an all-coupons check or satisfy an any-coupon check.
            if (coupon.IsArunk)
            {
                continue;
            }

            var accepted = await Filter.IsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
            processedConditions.Add(accepted);
            // The loop stops at the first coupon that decides the outcome: a failure under
            // ForAllCoupons, or a success otherwise. processedConditions then holds only the
            // coupons evaluated so far.
            if (ForAllCoupons && !accepted.Result)
                return new ConditionResultEx(this, false, processedConditions, LogicOperationEnum.And);

            if (!ForAllCoupons && accepted.Result)
                return new ConditionResultEx(this, true, processedConditions, LogicOperationEnum.Or);
        }

        // Reaching here means no coupon decided the outcome. Under ForAllCoupons every evaluated
        // coupon passed, giving true. Otherwise none passed, giving false. If every coupon is
        // Arunk, the list is empty and the result equals ForAllCoupons, e.g. true for an
        // all-coupons check.
        return new ConditionResultEx(this, ForAllCoupons, processedConditions, ForAllCoupons ? LogicOperationEnum.And : LogicOperationEnum.Or);
    }
}
