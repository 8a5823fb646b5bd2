/*
 * Emails a report to a user chosen by id: the user's current address is looked up at delivery time
 * and passed to the inherited sending logic. Without a user id it behaves like a plain
 * single-address delivery.
 */
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Security;

namespace EVDEFEN.Reports.V2.Delivery;

/// <summary>
/// Sand email to user
/// </summary>
public class SubscriptionDelivery : SingleEmailDelivery
{
	[JsonConstructor]
	public SubscriptionDelivery ()
	{
	}

	public SubscriptionDelivery (Guid subscriberId)
	{
		this.ApplicationUserId = subscriberId;
	}

	public Guid ApplicationUserId { set; get; }

	/// <summary>
	/// Empty only when both the address and the user id are unset.
	/// </summary>
	public override async Task<bool> IsEmptyForSavedConfig (DataContext context, long reportId, CancellationToken ct)
    => await base.IsEmptyForSavedConfig(context, reportId, ct).ConfigureAwait(false) && this.ApplicationUserId == Guid.Empty;

	protected override async Task<DeliveryResult> OnProcessDeliveryAsync (DataContext context, RenderedReport renderedReport, CancellationToken ct)
	{
		if (this.ApplicationUserId == Guid.Empty) return await base.OnProcessDeliveryAsync(context, renderedReport, ct).ConfigureAwait(false);
		ReportInstance instance = await renderedReport.GetReportInstanceAsync(context, ct).ConfigureAwait(false);
		ApplicationUser? appUser = await ObjectFabric.GetObjectAsync<ApplicationUser>(ApplicationUserId.ToString(), context, false, ct);
		// A missing user is treated like a deleted one. The result carries the warning flag, and
		// the user name in its text may be blank.
		if (appUser?.IsDeleted ?? true)
		{
			bool warn = true;
			return new DeliveryResult(warn, $"User {appUser?.UserName} with id {ApplicationUserId} is deleted");
		}
		var email = appUser?.Email;
		// A user without an address fails the delivery; there is no fallback to Email.
		if (string.IsNullOrWhiteSpace(email)) return new DeliveryResult($"No email for User with id {ApplicationUserId}");
		return await base.EmailDeliveryAsync(context, instance, renderedReport, email, ct).ConfigureAwait(false);
	}


	public override bool IsSame (DeliveryBase? obj)
	{
		// Sameness compares user ids only and ignores Email.
		if (obj is not SubscriptionDelivery other) return false;
		return other.ApplicationUserId == this.ApplicationUserId;
	}
}
