/*
 * Repairs Rebook cost-change facts whose increase is zero by taking booking classes, fare bases
 * and profit from a matching rebooking fact. SQL pairs each such fact, changed after a fixed
 * cutoff, with a gdsrebookingfact row that has the same booking id and a rebooked time equal to
 * the change time. The rows are held as CheckData. Each row gets a master-database context that
 * loads the scheme instance, optimization data, change fact and rebooking fact, and skips the row
 * if any of them is missing. Segments are rewritten per passenger type, Increase is set from the
 * negated rebooking profit and added to RebookIncrease, and derived fields are recalculated. The
 * details, the optimization data and then the fact are saved, and a report is emailed.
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

public class ProfitCorrection9198 : ControlScriptBase
{
	/// <summary>
	/// An immutable carrier for one query row holding the ids needed to reload the related objects.
	/// </summary>
	private readonly struct CheckData
	{
		public CheckData(string bookingId, Guid instanceId, long gdsBookingCostsChangeFactId, long gdsRebookingFactId)
		{
			BookingId = bookingId;
			InstanceId = instanceId;
			GdsBookingCostsChangeFactId = gdsBookingCostsChangeFactId;
			GdsRebookingFactId = gdsRebookingFactId;
		}

		public string BookingId { get; }
		public Guid InstanceId { get; }
		public long GdsBookingCostsChangeFactId { get; }
		public long GdsRebookingFactId { get; }
		/// <summary>
		/// The full id is rebuilt on every access from BookingId with the GdsBooking type.
		/// </summary>
		public string FullBookingId => ObjectFabric.MakeFullId(typeof(GdsBooking), BookingId);
	}

	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
	public override string Name => nameof(ProfitCorrection9198);
	public override int Version => -1;
	public override string? Sql => null;

	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.High;

	public override int Order => 9198;

	public override bool Disabled => true;

	protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		var logger = Log.ForContext<ProfitCorrection9198>();
		var checkData = new List<CheckData>();

		logger.Debug("Collect data to repair");
		await using (var cmd = conn.Command(@"select f.bookingid, f.instanceid, f.id, g.id
from gdsbookingcostschangefact f
    inner join public.gdsrebookingfact g on f.bookingid = g.bookingid and f.changed=g.rebooked
where f.changetype='Rebook' and f.increase=0 and f.changed>'2023-12-01';"))
		await using (var reader = await cmd.ExecuteReaderAsync(ct))
		{
			while (await reader.ReadAsync(ct))
			{
				// Rows with a null booking id or instance id are skipped. The two fact ids are
				// read without null checks.
				if (reader.IsDBNull(0) || reader.IsDBNull(1))
					continue;
				checkData.Add(new CheckData(reader.GetString(0), reader.GetGuid(1), reader.GetInt64(2), reader.GetInt64(3)));
			}
		}

		logger.Debug("Collected {Count} facts to check and repair", checkData.Count);

		var stat = new List<string>();
		int count = 0;
		foreach (var toCheck in checkData)
		{
			await using var context = new DataContext();

			context.BackendHints = BackendHintEnum.UseMasterDb;
			context.CacheUse = CacheUseHint.UseCacheScarceButFaster;

			// ReSharper disable once UsageOfDefaultStructEquality
			var schemeInstance = await SchemeInstance.GetAsync(context, toCheck.InstanceId, false, ct);
			if (schemeInstance == null)
			{
				logger.Warning("No SchemeInstance for {BookId}", toCheck.BookingId);
				continue;
			}

			// Optimization data is looked up by the full booking id from the query row, together
			// with the scheme id of the loaded instance.
			var optimizationData = await GdsBookingOptimizationData.GetAsync(context, toCheck.FullBookingId, schemeInstance.SchemeId, true, ct);
			if (optimizationData == null)
			{
				logger.Warning("No GdsBookingOptimizationData for {BookId}", toCheck.BookingId);
				continue;
			}

			var changeFact = await ObjectFabric.GetObjectAsync<GdsBookingCostsChangeFact>(toCheck.GdsBookingCostsChangeFactId.ToString(), context, true, ct);
			if (changeFact == null)
			{
				logger.Warning("Skip {BookId} check due to absent of GdsBookingCostsChangeFact", toCheck.BookingId);
				continue;
			}

			var rebookFact = await ObjectFabric.GetObjectAsync<GdsRebookingFact>(toCheck.GdsRebookingFactId.ToString(), context, true, ct);
			if (rebookFact == null)
			{
				logger.Warning("Skip {BookId} check due to absent of GdsRebookingFact", toCheck.BookingId);
				continue;
			}

			// The segment rewriting below changes the detail objects in memory before the profit
			// check. If profit is absent, those changes are dropped unsaved.
			var rebookDetails = rebookFact.Details;
			var changeDetails = (await changeFact.GetDetailsAsync(context, ct)).ToArray();
			foreach (var changeDetail in changeDetails)
			{
				var newSegments = new List<GdsBookingCostsChangeFactDetails.SegmentInfo>();
				foreach (var segmentInfo in changeDetail.Segments)
				{
					// Исправим был-стал
					var rebookDetail = rebookDetails.FirstOrDefault(x => x.SegmentNumber == segmentInfo.NewNumber);
					if (rebookDetail == null)
					{
						newSegments.Add(segmentInfo);
						continue;
					}

					// The normalized passenger type chooses which fare basis pair is copied: ADT,
					// CHD or INF. Any other type keeps the original segment. In each case all
					// other segment fields come from the original, and only the booking classes
					// and fare bases change.
					switch (changeDetail.PaxType.NormalizePaxType())
					{
						case "ADT":
							newSegments.Add(new GdsBookingCostsChangeFactDetails.SegmentInfo(
								segmentInfo.OldNumber, segmentInfo.NewNumber, segmentInfo.CarrierCode,
								segmentInfo.FlightNumber, segmentInfo.DepartureCode, segmentInfo.ArrivalCode,
								segmentInfo.DepartureLocal, segmentInfo.Status,
								rebookDetail.FromBookingClass, rebookDetail.ToBookingClass,
								rebookDetail.OldFarebasisAdt, rebookDetail.NewFarebasisAdt));
							break;
						case "CHD":
							newSegments.Add(new GdsBookingCostsChangeFactDetails.SegmentInfo(
								segmentInfo.OldNumber, segmentInfo.NewNumber, segmentInfo.CarrierCode,
								segmentInfo.FlightNumber, segmentInfo.DepartureCode, segmentInfo.ArrivalCode,
								segmentInfo.DepartureLocal, segmentInfo.Status,
								rebookDetail.FromBookingClass, rebookDetail.ToBookingClass,
								rebookDetail.OldFarebasisChd, rebookDetail.NewFarebasisChd));
							break;
						case "INF":
							newSegments.Add(new GdsBookingCostsChangeFactDetails.SegmentInfo(
								segmentInfo.OldNumber, segmentInfo.NewNumber, segmentInfo.CarrierCode,
								segmentInfo.FlightNumber, segmentInfo.DepartureCode, segmentInfo.ArrivalCode,
								segmentInfo.DepartureLocal, segmentInfo.Status,
								rebookDetail.FromBookingClass, rebookDetail.ToBookingClass,
								rebookDetail.OldFarebasisInf, rebookDetail.NewFarebasisInf));
							break;
						default:
							newSegments.Add(segmentInfo);
							break;
					}
				}

				// The rebuilt array keeps the original segment order.
				changeDetail.Segments = newSegments.ToArray();
			}

			if (!rebookFact.Profit.Amount.HasValue)
			{
				logger.Warning("Skip {BookId} check due to absent of GdsRebookingFact.Profit.Amount", toCheck.BookingId);
				continue;
			}

			// Example: a profit amount of 25 gives an Increase of -25, and RebookIncrease is then
			// adjusted by the money value derived from that Increase.
			changeFact.Increase = -rebookFact.Profit.Amount.Value;
			var prevServiceIncrease = optimizationData.ServiceIncrease;
			optimizationData.RebookIncrease += changeFact.GetIncreaseMoney();
			// Таким образом, мы делаем NonServiceIncrease отрицательной,
			// потому что были исправлены детали и на конкретных перелетах может быть сервисный сбор
			// Т.е. логика слегка неоднозначная,
			// а нужно правильное значение просто для этого сложного случая перевыставления вниз с сервисным сбором отдельно
			optimizationData.CalculateFields(context);

			// используем нижележащий метод, т.к. бэкенд не разрешает апдейт этих объектов
			foreach (var changeDetail in changeDetails)
			{
				// Results of these detail saves are ignored; only the optimization data and fact
				// saves decide whether the row is counted.
				await changeDetail.SaveAsync(context, false, ct);
			}
			var result = await optimizationData.SaveAsync(context, false, ct);
			if (result)
				result = await changeFact.SaveWithoutChildrenAsync(context, ct);
			if (result)
			{
				logger.Debug("Corrected data for {BookId}", toCheck.BookingId);
				count++;
				// The delta is the previous service increase minus the recalculated one, and it is
				// empty when either value is null.
				stat.Add($"{toCheck.BookingId}: Service increase changed from {prevServiceIncrease?.ToMoneyString()} to {optimizationData.ServiceIncrease?.ToMoneyString()}. Delta: {(prevServiceIncrease - optimizationData.ServiceIncrease)?.ToMoneyString()}");
			}
		}

		logger.Warning("Checked {Checked} facts\nCorrected {Count}", checkData.Count, count);
		await using var reportContext = new DataContext();
		// The report is emailed even when no rows were corrected.
		DebugEmail.SendEmail(reportContext, nameof(ProfitCorrection9198), $"Checked {checkData.Count} facts\nCorrected {count}.\nCorrected PNRs:\n{String.Join("\n", stat)}");
		return null;
	}
}
