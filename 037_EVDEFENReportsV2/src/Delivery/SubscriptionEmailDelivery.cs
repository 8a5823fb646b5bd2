/*
 * Sends a rendered report to a fixed address list and then to the active subscribers of the
 * scheduled report. The base delivery runs first. For scheduled instances, subscribers are
 * selected by their ReportSent value against the report's GeneratedDate, filtered, and emailed in
 * one call. On success, each of them has ReportSent stamped with the current time.
 */
using Newtonsoft.Json;
using Serilog;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Reports.V2.Delivery;

/// <summary>
/// Send email to Role subscribers
/// </summary>
[Obsolete("Use SubscriptionDelivery")]
public class SubscriptionEmailDelivery : EmailDelivery
{
	[JsonConstructor]
	public SubscriptionEmailDelivery ()
	{
	}

	public SubscriptionEmailDelivery (string[] foreignEmails) : base(foreignEmails)
	{
	}

	public override async Task<bool> IsEmptyForSavedConfig (DataContext context, long reportId, CancellationToken ct)
	{
		// Empty only when the base list is empty and the report has no active subscribers.
		bool ret = await base.IsEmptyForSavedConfig(context, reportId, ct).ConfigureAwait(false);
		if (ret)
		   ret = (await GetSubscriberUsers(context, reportId, ct).ConfigureAwait(false))?.Any() != true;
		return ret;
	}

	private Task<List<ReportSubscriber>> GetSubscriberUsers (DataContext context, long reportId, CancellationToken ct)
	    => ObjectFabric.SearchObjectsAsync<ReportSubscriber>(new List<BackendParameter>
		{
			new BackendParameter(nameof(ReportSubscriber.ReportId), reportId),
			new BackendParameter("active", true),
		}, context, true, ct);

	protected override async Task<DeliveryResult> OnProcessDeliveryAsync (DataContext context, RenderedReport renderedReport, CancellationToken ct)
	{
		// The fixed-list result becomes the overall result, and subscriber failures are attached
		// to it.
		DeliveryResult ret = await base.OnProcessDeliveryAsync(context, renderedReport, ct).ConfigureAwait(false);
		ReportInstance? instance = await renderedReport.GetReportInstanceAsync(context, ct).ConfigureAwait(false);
		if (instance?.ScheduledReportId != null)
		{
			List<ReportSubscriber> subs = await ObjectFabric.SearchObjectsAsync<ReportSubscriber>(new List<BackendParameter>
				{
					new BackendParameter(nameof(ReportSubscriber.ReportId), instance.ScheduledReportId),
					new BackendParameter("active", true),
					new BackendParameter(nameof(ReportSubscriber.ReportSent), renderedReport.GeneratedDate, BackendParameterCompareEnum.LowerLevel)
				}, context, true, ct)
			   .ConfigureAwait(false);
			Dictionary<string, ReportSubscriber> SubsToSending = new();
			foreach (ReportSubscriber sub in subs)
			{
				string email = await sub.GetApplicationUserEmailAsync(context, ct).ConfigureAwait(false);
				// Addresses already on the fixed list are skipped, case-insensitively, so they do
				// not get the report twice. Subscribers who chose another render type are skipped
				// as well.
				if (Emails?.Any(x => x.Equals(email, StringComparison.OrdinalIgnoreCase)) == true) continue;
				if (sub.RenderType != renderedReport.RenderType) continue;
				// Keying by address collapses duplicates: the last subscriber with a given address
				// wins, and only that one gets ReportSent stamped.
				SubsToSending[email] = sub;
			}
			var delivery = await base.EmailDeliveryAsync(context, instance, renderedReport, SubsToSending.Keys.ToArray(), ct).ConfigureAwait(false);
			if (delivery?.IsOk != true) ret.Attach(delivery);
			// Send times are written only after a successful send, so subscribers in a failed send
			// keep their previous ReportSent.
			if (delivery?.IsOk == true)
				foreach (ReportSubscriber sub in SubsToSending.Values)
				{
					sub.ReportSent = DateTime.UtcNow;
					await sub.SaveAsync(context, false, ct).ConfigureAwait(false);
				}

			return ret;
		}

		return ret;
	}

	public virtual bool IsNoSubscribers => Emails?.Any() != true;

	/// <summary>
	/// Sameness compares the address arrays through ArrayComparer; subscribers are not part of the
	/// comparison.
	/// </summary>
	public override bool IsSame (DeliveryBase? obj)
	{
		if (obj is not SubscriptionEmailDelivery other) return false;
		return ArrayComparer<string>.Default.Equals(other.Emails, this.Emails);
	}
}
