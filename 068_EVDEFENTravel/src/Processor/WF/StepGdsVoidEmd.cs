using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
/// Workflow step that voids a booking's EMDs with <see cref="GdsVoidEmdAction"/>, the EMD
/// counterpart of <see cref="StepGdsVoidTickets"/>. Exits[0] is OK and Exits[1] is Error. A null
/// return means the failure has already been recorded in history.
/// </summary>
public class StepGdsVoidEmd : GdsActionStepBase
{
	public StepGdsVoidEmd() : base(GdsActionEndUseEnum.ER, Log.ForContext<StepGdsVoidEmd>())
	{
		// As for tickets: a step whose stored data lacks NoWorkBehaviour sends "nothing to void"
		// to the Error exit.
		NoWorkBehaviour = AmbiguousBehaviourEnum.Fail;
	}

	[DataMember]
	[Similar]
	public EmdFilter EmdFilter { get; set; }

	/// <summary>
	/// Written even when equal to the enum's zero value, so a loaded step does not keep the
	/// constructor's Fail.
	/// </summary>
	[DataMember]
	[Similar]
	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
	public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

	[Similar]
	[DataMember(Name = "invertexits")]
	public bool InvertExits { get; set; }

	public override bool HasProperties => true;

	public override IEnumerable<ICondition> GetConditions()
	{
		return EmdFilter?.GetPlainConditions();
	}

	public override void BuildTitle(DataContext context, string schemeTypeName = null)
	{
		Title = "Void EMD";
	}

	/// <summary>
	/// Exit order is fixed: index 0 OK and index 1 Error are used by position in this step.
	/// </summary>
	protected override StepLink[] OnBuildExits()
	{
		return new[]
		{
			new StepLink(GlobalStrings.OK, ExitPositionEnum.Forward, true),
			new StepLink(GlobalStrings.Error, ExitPositionEnum.Backward, false),
		};
	}

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
		// Filter errors are nested under this step's errors.
		if (EmdFilter != null)
		{
			await EmdFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (!EmdFilter.Error.IsClear)
				Error.AddInnerError(EmdFilter.Error);
		}
	}

	protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
	{
		// The session must be committed or ignored before voiding; a failure is already recorded.
		if (!await CleanSessionAsync(session, context, book, ct).ConfigureAwait(false))
			return null;

		var emds = await book.GetEmdsAsync(context, ct, true).ConfigureAwait(false);
		if (emds is null || emds.Length == 0)
		{
			await HistoryItemStepGdsVoidEmdNoEmds.RecordAsync(context, session, this, ct).ConfigureAwait(false);
			return NoWorkExit();
		}

		var actualEmds = emds.Where(x => !x.IsVoided).ToArray();
		if (actualEmds.Length == 0)
		{
			HistoryItemStepGdsVoidEmdNothing.Record(context, session, this);
			return NoWorkExit();
		}

		var toVoid = new List<GdsEmd>();
		var notToVoidFilter = new List<GdsEmd>();
		var notToVoidStatus = new List<GdsEmd>();
		// A filter with no conditions accepts every EMD.
		bool filtered = EmdFilter?.Conditions?.Any() ?? false;
		foreach (var emd in actualEmds)
		{
			// One used, boarded or checked-in coupon blocks the whole EMD.
			if (emd.Coupons?.Any(x => x.CouponStatus is EmdStatusEnum.Used or EmdStatusEnum.Boarded or EmdStatusEnum.CheckedIn) == true)
			{
				notToVoidStatus.Add(emd);
				continue;
			}

			if (filtered && !(await EmdFilter.IsAcceptAsync(book.GdsType, emd, context, ct).ConfigureAwait(false)).Result)
			{
				notToVoidFilter.Add(emd);
				continue;
			}

			toVoid.Add(emd);
		}

		if (toVoid.Count == 0)
		{
			await HistoryItemStepGdsVoidEmdNotInVoidPeriod.RecordAsync(context, session, this, null, notToVoidFilter, notToVoidStatus, ct).ConfigureAwait(false);
			return NoWorkExit();
		}

		bool failed = false;
		bool anyVoided = false;
		// Amadeus voids in one pass without an office switch; the other GDSs void by the EMD's
		// issuing office. EMDs without an office go in every pass.
		var pccs = session.GDSType == GdsEnum.Amadeus
			? new string[1]
			: toVoid.Select(x => x.Pcc).Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToArray();
		if (pccs.Length == 0)
			pccs = new string[1];

		foreach (var pcc in pccs)
		{
			var emdsToVoid = pcc is null ? toVoid.ToArray() : toVoid.Where(x => x.Pcc == pcc || string.IsNullOrEmpty(x.Pcc)).ToArray();
			if (pcc != null && !await session.SwitchPccAsync(context, pcc, ct).ConfigureAwait(false))
			{
				await HistoryItemStepGdsVoidEmdCannotSwitch.RecordAsync(context, session, this, emdsToVoid.Select(x => x.DisplayEmdNumber).ToArray(), session.LastCommandError, ct).ConfigureAwait(false);
				failed = true;
				continue;
			}

			var officeInfo = await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
			var action = new GdsVoidEmdAction(emdsToVoid, officeInfo?.TicketPrinterCountryCode, officeInfo?.HardcopyPrinterAddress, officeInfo?.InvoiceItineraryPrinterAddress);
			var answer = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

			// Rejected: none of these EMDs is in its void period; the action has recorded it.
			if (answer.State == ActionStateEnum.Rejected)
				continue;

			if (answer.State == ActionStateEnum.Done)
			{
				anyVoided = true;
				HistoryItemStepGdsVoidEmdSuccess.Record(context, session, this, action.VoidedEmdNumbers);
			}
			else
			{
				failed = true;
				await HistoryItemStepGdsVoidEmdError.RecordAsync(context, session, this, emdsToVoid.Select(x => x.DisplayEmdNumber).ToArray(), action.VoidedEmdNumbers ?? Array.Empty<string>(), answer.ErrorInfo, ct).ConfigureAwait(false);
			}
		}

		if (failed)
			return Exits[1];

		return anyVoided ? Exits[0] : NoWorkExit();
	}

	StepLink NoWorkExit() => NoWorkBehaviour switch
	{
		AmbiguousBehaviourEnum.Ok => Exits[0],
		AmbiguousBehaviourEnum.Fail => Exits[1],
		AmbiguousBehaviourEnum.Fatal => throw new BreakProcessingException(Title, "Nothing to void"),
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Commits a dirty session or ignores a clean one before voiding. Returns false after recording
	/// the error.
	/// </summary>
	private async Task<bool> CleanSessionAsync(GdsSession session, DataContext context, GdsBooking book, CancellationToken ct)
	{
		if (session.IsDirty)
		{
			var commitResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
			if (!commitResult.OK)
			{
				await HistoryItemStepGdsVoidEmdNoCommitBefore.RecordAsync(context, session, this, commitResult.ErrorsAndWarnings?.Length > 0 ? commitResult.ErrorsAndWarnings : new[] { session.LastCommandError }, ct).ConfigureAwait(false);
				return false;
			}
		}
		else if (!(await session.IgnoreAndRereadAsync(context, book, ct: ct).ConfigureAwait(false)).OK)
		{
			HistoryItemStepGdsVoidEmdNoIgnoreBefore.Record(context, session, this, new[] { session.LastCommandError });
			return false;
		}

		return true;
	}
}
