/*
 * Gives actions a WorkItem to run against when an incident carries none. Every run, trace and
 * fatal-stop email hook does nothing or returns null, every address, agent and culture lookup
 * returns null, and marker requests are always refused. Its only real behaviour is opening a
 * history session for itself.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.Notifications;

/// <summary>
/// Fake work item for host notifier
/// </summary>
public class FakeInstance : WorkItem
{
	#region .ctor

	/// <summary>
	/// Constructor
	/// </summary>
	public FakeInstance() : base(false)
	{
	}

	#endregion //.ctor

	#region Public data

	/// <summary>
	/// No concrete item type applies, so object is reported.
	/// </summary>
	public override Type ItemType => typeof(object);
	#endregion //Public data

	#region Abstract methods implementation

	protected override void OnRun(DataContext context, WaitHandle stopHandle)	{}
	protected override Task OnRunAsync(DataContext context, CancellationToken ct)
	{
		return Task.CompletedTask;
	}

	/// <summary>
	/// Unknown is returned because no licensed work is done by this item.
	/// </summary>
	public override LicenseTypeEnum RequiredLicenseType(DataContext context) => LicenseTypeEnum.Unknown;

	protected override void WritePreRunTrace(DataContext context) {}
	protected override void WriteRunTrace(DataContext context) {}
	protected override void WriteStopTrace(DataContext context, bool successfulStop) {}
	protected override Email WriteFatalStopEmail(DataContext context, string source, string mainMessage,
		string errorMessage, string stackTrace, string preformattedComments, bool sendToSystemWideRecipientsOnly)
	{
		return null;
	}

	protected override Email WriteFatalStopEmail(DataContext context, string source, string problem,
		HistoryEvent fatalHistoryEvent, string stackTrace, bool sendToSystemWideRecipientsOnly)
	{
		return null;
	}

	/// <summary>
	/// Markers can never be set: the sync form gives false with a null reason, and the async form
	/// gives Impossible.
	/// </summary>
	protected override bool OnIsPossibleSetMarker(DataContext context, string marker, out string reason)
	{
		reason = null;
		return false;
	}

	protected override Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker,
		CancellationToken ct)
	{
		return Task.FromResult(PossibilityAnswer.Impossible());
	}

	protected override Task OnEnqueueToProcessingQueueAsync(DataContext context)
	{
		return Task.CompletedTask;
	}

	/// <summary>
	/// A null address from any of these lookups tells callers that the item has no client, agent or
	/// culture to offer.
	/// </summary>
	public override Task<string> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail,
		CancellationToken ct)
	{
		return Task.FromResult<string>(null);
	}

	public override Task<string> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct)
	{
		return Task.FromResult<string>(null);
	}

	public override Task<string> GetAgentCommonIdAsync(DataContext context, CancellationToken ct)
	{
		return Task.FromResult<string>(null);
	}

	public override Task<string> GetClientCultureIdAsync(DataContext context, CancellationToken ct)
	{
		return Task.FromResult<string>(null);
	}
	#endregion //Abstract methods implementation

	#region Base overrides

	/// <summary>
	/// The history session is still created and set on the context, so actions run against this
	/// item can record history like any other work item.
	/// </summary>
	public override void StartHistorySession(DataContext context)
	{
		context.SetHistorySession(HistorySession.CreateHistorySession(context, this));
	}

	#endregion //Base overrides
}
