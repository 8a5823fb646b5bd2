/*
 * Checks the currency of the booking's latest pricing records. The scheme check trims and
 * upper-cases the configured code, then requires a three-letter code the system knows. Evaluation
 * compares each last record's total currency with it, ignoring case. With CheckAll every record
 * must match; otherwise one match is enough. History records the outcome.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using System.Threading;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Fare", Order = 10)]
public class LastPqCurrency : GdsBookingCondition
{
	#region Constructors

	public LastPqCurrency() :
		base("Fare", false)
	{ }

	#endregion

	#region Messages

	public override string DisplayName => "Last PQ/TST/TR/FF currency";

	public override string Description => "Allows to check the currency of the latest pricing record (PQ/TST/TR/FF) of the PNR.";

	public override bool HasProperties => true;

	#endregion

	#region Parameters

	[Similar]
	public string? Currency { get; set; }

	[Similar]
	public bool CheckAll { get; set; }

	#endregion

	#region Check

	protected override Task OnCheckAsync(
		DataContext context, CheckData checkData,
		CancellationToken ct)
	{
		// The property itself is overwritten, so evaluation later works with the normalized code.
		Currency = Currency?.Trim().ToUpperInvariant();

		if (string.IsNullOrWhiteSpace(Currency))
			Error.AddError("Currency not specified.");
		else if (Currency.Length != 3)
			Error.AddError("The currency must be specified as a three-letter code.");
		else if (BrivoLio.Currency.GetCurrency(Currency, context, false) is null)
			Error.AddError("Currency " + Currency + " is unknown to the system. Check the entered code and, if you think it is correct, contact the developers to enter it into the system.");

		// The base check runs after these checks, and errors from both are collected together.
		return base.OnCheckAsync(context, checkData, ct);
	}

	#endregion

	#region Evaluate

	protected override Task<ConditionResultEx> OnIsAcceptAsync(
		WorkItem item,
		GdsBooking book,
		GdsSession session,
		DataContext context,
		List<ConditionRestriction> restrictions,
		CancellationToken ct)
	{
		var pqs = book.GetLastPQs(context, false);
		// Having no pricing records gives false whatever CheckAll says, and this case is logged
		// under its own history item.
		if (pqs.Length == 0)
		{
			HistoryItemLastPqCurrencyNoPqs.Record(context, this, book.GdsType);

			return Task.FromResult(False);
		}

		// A record with no Total has a null currency and never equals the configured code.
		var result =
			CheckAll
				? pqs.All(pq => string.Equals(pq.Total?.Currency, Currency, StringComparison.OrdinalIgnoreCase))
				: pqs.Any(pq => string.Equals(pq.Total?.Currency, Currency, StringComparison.OrdinalIgnoreCase));
		HistoryItemLastPqCurrencyResult.Record(context, this, book.GdsType, pqs, result);

		return Task.FromResult(TrueFalse(result));
	}

	#endregion
}
