/*
 * Finds rebook events whose recorded pricing PCC and search PCC differ, then rewrites the PCC on
 * the matching cost-change fact and rebooking fact. First, one SQL query collects instance and
 * event-id pairs from the history tables. Then, for each pair, it loads the scheme instance,
 * booking and event data in its own DataContext, matches one GdsBookingCostsChangeFact and one
 * GdsRebookingFact by PCC, profit and event time, and saves both. Items that are missing data or
 * have no matches are logged and skipped. A count and per-booking lines go to the log and to one
 * summary email.
 */
using System.Data.Common;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using SystemMailSender = EVDEFEN.Mail.System.DebugEmail;

namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection9204 : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
	public override string Name => nameof(ProfitCorrection9204);
	/// <summary>
	/// No SQL text is supplied; all of the work happens in OnCustomScriptExecuteAsync.
	/// </summary>
	public override int Version => -1;
	public override string? Sql => null;
	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Script;

	public override int Order => 9204;
	/// <summary>
	/// Disabled returns true.
	/// </summary>
	public override bool Disabled => true;

	protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		// Once the current UTC year passes the fixed cutoff year, this returns null without
		// reading or changing anything.
		if (DateTime.UtcNow.Year > 2023)
			return null;

		var logger = Serilog.Log.ForContext<ProfitCorrection9204>();

		var checkData = new List<CheckData>();
		logger.Debug("Collect data to repair");
		// The inner joins yield one row per combination of a 4033 event and a 4045 event in the
		// same session, so an instance with several such events appears more than once.
		await using (var cmd = conn.Command(@"select historysession.workitem,he_s.id
from historysession
    inner join  historyevent he_f on he_f.historysession=public.historysession.id and he_f.eventnumber=4033 and he_f.eventtime>'2023-11-01'
    inner join  historyevent he_s on he_s.historysession=public.historysession.id and he_s.eventnumber=4045 and he_s.eventtime>'2023-11-01'
where historysession.start>'2023-11-01';"))
		{
			await using var reader = await cmd.ExecuteReaderAsync(ct);
			while (await reader.ReadAsync(ct))
				checkData.Add(new CheckData(reader.GetGuid(0), reader.GetInt64(1)));
		}

		logger.Debug("Collected {Count} facts to check and repair", checkData.Count);

		var stat = new List<string>();
		var count = 0;
		foreach (var toCheck in checkData)
		{
			// A new DataContext is created for each item and disposed at the end of its iteration,
			// so nothing loaded carries over between items.
			await using var context = new DataContext();
			context.BackendHints = BackendHintEnum.NoCheckMainObjectExists | BackendHintEnum.NoGetPreviousVersion;
			context.CacheUse = CacheUseHint.PreferDb;

			// Find instance
			var schemeInstance = await SchemeInstance.GetAsync(context, toCheck.InstanceId, false, ct);

			if (schemeInstance is null)
			{
				logger.Warning("No SchemeInstance for {InstanceId}", toCheck.InstanceId);
				continue;
			}

			// The two out values are discarded; only the returned id is used as the booking id.
			var bookId = ObjectFabric.ParseFullId(schemeInstance.MainItemFullId, out _, out _);

			// Find booking
			var book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookId, context, false, ct);

			if (book is null)
			{
				logger.Warning("No GdsBooking for {BookId}", bookId);
				continue;
			}

			// Find event data and successful PQ
			var historyEvent = await ObjectFabric.GetObjectAsync<EVDEFEN.Processor.History.HistoryEvent>(toCheck.Id4045.ToString(), context, false, ct);
			var successData = historyEvent.GetData<HistoryItemFindBetterValueAlienSuccess.Data>();

			// A null payload is skipped. So is a payload whose Pcc equals PqPcc; only events where
			// the two PCCs differ go on to be corrected.
			switch (successData)
			{
				case null:
					logger.Warning("Skip {BookId} due to no event data", bookId);
					continue;
				case not null when successData.Pcc == successData.PqPcc:
					logger.Debug("Skip {BookId} fact on {DateTime}", bookId, historyEvent.EventTimeUtc);
					continue;
			}

			// Find GdsBookingCostsChangeFact instances
			var allFacts = await GdsBookingCostsChangeFact.FindForInstanceAsync(context, bookId, toCheck.InstanceId, ct);
			// The first fact that meets all conditions wins. It must be a Rebook fact with both
			// PCCs equal to PqPcc and a negated Increase equal to the profit (profit 50 matches
			// Increase -50). Its change time must also equal the event time after both are rounded
			// to 5 seconds.
			var costsChangeFact = allFacts.FirstOrDefault(x =>
				x.ChangeType == BookingCostsChangeTypeEnum.Rebook && x.PricingPcc == successData!.PqPcc && x.RebookPcc == successData.PqPcc &&
				-x.Increase == successData.Profit.Amount && x.Changed.Round(TimeSpan.FromSeconds(5)) == historyEvent.EventTimeUtc.Round(TimeSpan.FromSeconds(5)));

			if (costsChangeFact is null)
			{
				logger.Warning("Skip {BookId} due to no fact data", bookId);
				continue;
			}

			// Find GdsRebookingFact instances
			var allRebookingFacts = GdsRebookingFact.GetRebookingFacts(context, bookId);
			// Unlike the cost fact, this profit is compared without negation. The fact must also
			// not already be flagged as alien.
			var rebookingFact = allRebookingFacts.FirstOrDefault(x =>
					(x.Profit.Amount == successData.Profit.Amount) && x.PCC == successData.PqPcc && !x.IsAlienPCC && x.Rebooked.Round(TimeSpan.FromSeconds(5)) == historyEvent.EventTimeUtc.Round(TimeSpan.FromSeconds(5)));

			if (rebookingFact is null)
			{
				logger.Warning("Skip {BookId} due to no rebook fact data", bookId);
				continue;
			}

			// Set new PCC at search and repair GdsBookingCostsChangeFact instance
			costsChangeFact.RebookPcc = successData.Rebooked.RebookPcc;

			rebookingFact.PCC = successData.Rebooked.RebookPcc;
			rebookingFact.IsAlienPCC = GdsSession.IsAlienPcc(context, successData.Gds, successData.Rebooked.RebookPcc, successData.PqPcc);

			// Try save repaired facts
			var success = await costsChangeFact.SaveAsync(context, ct: ct);
			if (success) success &= await rebookingFact.SaveAsync(context, ct: ct);

			if (success)
			{
				logger.Debug("Corrected fact for {BookId}", bookId);
				count++;
				stat.Add($"{bookId}: Corrected rebook fact at {historyEvent.EventTimeUtc:u}. IsAlien:{rebookingFact.IsAlienPCC}");
			}
		}

		logger.Warning("Checked {Checked} facts\nCorrected {Count}", checkData.Count, count);
		await using (var context = new DataContext())
		{
			SystemMailSender.SendEmail(context,
					nameof(ProfitCorrection9204),
					$"Checked {checkData.Count} facts\nCorrected {count}.\nCorrected PNRs:\n{string.Join("\n", stat)}");
		}
		// Returns null whatever the number of corrections.
		return null;
	}

	/// <summary>
	/// Pairs the session's workitem (used as the scheme instance id) with the id of the 4045 event
	/// row.
	/// </summary>
	private readonly struct CheckData
	{
		public CheckData(Guid instanceId, long id4045)
		{
			InstanceId = instanceId;
			Id4045 = id4045;
		}

		public Guid InstanceId { get; }
		public long Id4045 { get; }
	}
}
