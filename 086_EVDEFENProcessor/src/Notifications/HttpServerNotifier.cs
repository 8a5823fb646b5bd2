/*
 * Notifies by running an HttpServerNotificationAction for the HTTP template named by
 * HttpTemplateId. The action runs on the incident's first WorkItem, or on a new FakeInstance when
 * the incident has none. A Complete state counts as notified. Any other state, or a cancellation
 * the token asked for, asks for a retry. Any other exception is logged and is final.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Incidents;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Notifications;
using EVDEFEN.Processor.Notifications.Result;

namespace EVDEFEN.Processor.Notifications;

/// <summary>
/// Notifications via http server
/// </summary>
[DbBackendTable("HttpServerNotifier")]
public class HttpServerNotifier : NotifierBase
{
	#region .ctor

	/// <summary>
	/// Constructor
	/// </summary>
	public HttpServerNotifier(bool editMode)
		: base(editMode, NotifierTypeEnum.Http)
	{
	}

	#endregion //.ctor

	#region Public data
	/// <summary>
	/// The value is stored in the table's TemplateId column.
	/// </summary>
	[DataMember]
	[DbBackendColumn("TemplateId", Order = 20)]
	public long HttpTemplateId { set; get; }
	#endregion //Public data

	#region INotifier implementation

	protected override async Task<NotifyResult> OnNotifyAsync(DataContext context, Incident incident, CancellationToken ct)
	{
		try
		{
			var action = new HttpServerNotificationAction(HttpTemplateId);
			var objects = await incident.GetIncidentObjectsAsync(context, ct).ConfigureAwait(false);
			// A FakeInstance is used because DoActionAsync needs a work item even for incidents
			// tied to none.
			var si = FindObject<WorkItem>(objects.ToArray()) ?? new FakeInstance();
			var result = await action.DoActionAsync(si, context, ct).ConfigureAwait(false);
			// Non-complete states are retried, and a missing ErrorInfo is reported as "Unknown".
			if (result.State == ActionStateEnum.Complete) return NotifyResult.Notified();
			return NotifyResult.NeedRetry(result.ErrorInfo ?? "Unknown");
		}
		catch (System.OperationCanceledException e) when (ct.IsCancellationRequested)
		{
			// The filter limits this branch to requested cancellation, so an
			// OperationCanceledException raised for another reason falls through to the
			// final-error branch.
			return NotifyResult.NeedRetry(e.Message);
		}
		catch (System.Exception e)
		{
			// Unlike the email notifier, an unexpected exception here ends notification with
			// FinalError and is not retried.
			Log.ForContext<HttpServerNotifier>().Error(e, "OnNotifyAsync" );
			return NotifyResult.FinalError(e.Message);
		}
	}

	#endregion //INotifier implementation
}
