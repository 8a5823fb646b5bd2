/*
 * Repairs RebookBeforeVoid cost-change facts by copying details from a VirtualRebook fact recorded
 * shortly before them. Raw SQL on the supplied connection collects distinct instance ids where a
 * VirtualRebook fact is followed within five minutes by a RebookBeforeVoid fact with a different
 * increase. For each instance, a new DataContext loads the scheme instance and all of its change
 * facts. Each RebookBeforeVoid fact is then paired in memory with an earlier VirtualRebook fact
 * and rewritten through SetDetails. Successfully saved facts are counted and listed in an emailed
 * report.
 */
using System.Data.Common;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;
using Serilog;

// ReSharper disable CheckNamespace

namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection9192 : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
	public override string Name => nameof(ProfitCorrection9192);
	public override int Version => -1;
	public override string? Sql => null;

	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.High;

	public override int Order => 9192;

	public override bool Disabled => true;

	protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		var logger = Log.ForContext<ProfitCorrection9192>();
		var instanceIds = new List<Guid>();

		logger.Debug("Collect data to repair");
		// The self-join requires f1 to be strictly later than f, less than five minutes after it,
		// and to have a different increase. Only VirtualRebook rows changed after a fixed cutoff
		// qualify, and DISTINCT yields each instance once.
		await using (var cmd = conn.Command(@"select distinct f.instanceid
from gdsbookingcostschangefact f
inner join gdsbookingcostschangefact f1 on f.instanceid= f1.instanceid and f1.changetype='RebookBeforeVoid' and f.increase!=f1.increase
and f1.changed - f.changed < interval '5 minute' and f1.changed>f.changed
where f.changetype = 'VirtualRebook' and f.changed>'2023-11-01';"))
		await using (var reader = await cmd.ExecuteReaderAsync(ct))
		{
			while (await reader.ReadAsync(ct))
			{
				// Rows with a null instance id are skipped because GetGuid cannot read them.
				if (reader.IsDBNull(0))
					continue;
				instanceIds.Add(reader.GetGuid(0));
			}
		}

		logger.Debug("Collected {Count} instances to check and repair", instanceIds.Count);

		var stat = new List<string>();
		int count = 0;
		foreach (var instanceId in instanceIds)
		{
			// The context is created per instance with no backend or cache hints set.
			await using var context = new DataContext();

			// ReSharper disable once UsageOfDefaultStructEquality
			var schemeInstance = await SchemeInstance.GetAsync(context, instanceId, false, ct);
			if (schemeInstance == null)
			{
				logger.Warning("Skip {InstanceId}. Cannot get instance", instanceId);
				continue;
			}
			var changeFacts = await GdsBookingCostsChangeFact.FindForInstanceAsync(context, instanceId, ct);

			// Рассматриваем все перевыставления, потому что могли быть записи и по одному и по трем перелетам (например)
			var rebookFacts = changeFacts.Where(x => x.ChangeType == BookingCostsChangeTypeEnum.RebookBeforeVoid).ToArray();
			if (rebookFacts.Length == 0)
			{
				logger.Warning("Skip {BookId} check due to absent of RebookBeforeVoid facts", schemeInstance.MainItemFullId);
				continue;
			}

			foreach (var rebookFact in rebookFacts)
			{
				// The first VirtualRebook fact in the returned order that is strictly earlier and
				// less than five minutes older is taken, not necessarily the nearest. For example,
				// a gap of 4 minutes matches, while a gap of 6 minutes or 0 minutes does not.
				var virtualFact = changeFacts.FirstOrDefault(x => 
					x.ChangeType == BookingCostsChangeTypeEnum.VirtualRebook &&
					x.Changed < rebookFact.Changed &&
					rebookFact.Changed.Subtract(x.Changed).TotalMinutes < 5);
				if (virtualFact == null)
				{
					logger.Warning("Skip fixing virtual fact for rebook fact {RebookFactId} due to absent of virtual fact", rebookFact.Id);
					continue;
				}

				// The old value is captured before SetDetails, so the report can show the old
				// Increase, the new Increase and their difference.
				var oldIncrease = rebookFact.Increase;
				// вычислим, кто тут, кто каков и чей он теперь
				var bookId = ObjectFabric.ParseFullId(schemeInstance.MainItemFullId, out var gdsType, out var objectId);
				// Only gds from the decoded booking id is used afterwards, combined with the
				// virtual fact's PricingPcc to look up the office.
				GdsBooking.DecodeId(bookId, out var pcc, out var time, out var gds, out var documentType);
				var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, virtualFact.PricingPcc, false, ct);

				// The country code passed is null when no office is found.
				rebookFact.SetDetails(await virtualFact.GetDetailsAsync(context, ct), virtualFact.Changed, office == null ? null : await office.GetCountryCodeAsync(context, ct),
					gds.ToString());

				// An unsuccessful save is neither counted nor logged.
				if (await rebookFact.SaveAsync(context, false, ct))
				{
					logger.Debug("Corrected data for {BookId}", rebookFact.GdsBookingId);
					count++;
					stat.Add($"{rebookFact.GdsBookingId}: Rebook fact fixed. Old increase: {oldIncrease} New increase: {rebookFact.Increase}. Increase delta is {rebookFact.Increase - oldIncrease}");
				}
			}
		}

		logger.Warning("Checked {Checked} facts\nCorrected {Count}", instanceIds.Count, count);
		await using var reportContext = new DataContext();
		// The Checked figure here is the number of instances, not the number of facts.
		DebugEmail.SendEmail(reportContext, nameof(ProfitCorrection9192), $"Checked {instanceIds.Count} facts\nCorrected {count}.\nCorrected PNRs:\n{String.Join("\n", stat)}");
		return null;
	}
}
