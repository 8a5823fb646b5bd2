/*
 * Fills in the missing increase on PricingBeforeVoid cost-change facts that were recorded with a
 * zero increase up to two minutes after a system rebooking with positive profit on the same
 * instance. The query pairs each such fact with each matching rebooking fact, and each pair is
 * handled in its own uncached DataContext. For a pair, the rebook's booking classes and fare bases
 * are copied onto the matching segments of the fact's details. The fact's increase is set to the
 * negated rebook profit, and that amount is added to the optimization data's RebookIncrease before
 * the details, the optimization data and the fact are saved. Counts and corrected bookings are
 * logged and emailed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection9169: ControlScriptBase
{
	/// <summary>
	/// One query row: the booking and instance, plus the ids of the paired change fact and
	/// rebooking fact, which are loaded by id later.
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

		public string FullBookingId => ObjectFabric.MakeFullId(typeof(GdsBooking), BookingId);
	};

	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
	public override string Name => nameof(ProfitCorrection9169);
	public override int Version => -1;

	public override string? Sql => null;
	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Test;
	public override int Order => 31;
	public override bool Disabled => true;

	protected override async Task<int?> OnCustomScriptExecuteAsync(System.Data.Common.DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		var logger = Serilog.Log.ForContext<ProfitCorrection9169>();
		var checkData = new List<CheckData>();

		logger.Debug("Collect data to repair");
		// A fact can join several rebooks in the window, and the same booking can appear more than
		// once, each pairing tried in turn until one is applied to the fact.
		await using (var cmd = conn.Command(
				@"SELECT cf.bookingid, cf.instanceid, cf.id, rf.id
FROM gdsbookingcostschangefact cf
inner join gdsrebookingfact rf ON cf.instanceid=rf.instanceid and rf.rebooked <= cf.changed and cf.changed - rf.rebooked < interval '2 minute'
WHERE cf.increase=0 and cf.changetype='PricingBeforeVoid' and cf.changed>='2023-11-01'
  and rf.profitvalue>0 and rf.issystem=true and rf.rebooked>='2023-11-01';"))
			await using (var reader = await cmd.ExecuteReaderAsync(ct))
			{
				while (await reader.ReadAsync(ct))
				{
					if (reader.IsDBNull(0) || reader.IsDBNull(1))
						continue;
					checkData.Add(new CheckData(reader.GetString(0), reader.GetGuid(1), reader.GetInt64(2), reader.GetInt64(3)));
				}
			}

		logger.Debug("Collected {Count} booking id to check and repair", checkData.Count);
		var stat = new List<string>();
		var count = 0;

		foreach (var toCheck in checkData)
		{
			// ReSharper disable once JoinDeclarationAndInitializer
			DataContext? context = null!;
			// The finally block disposes the per-pair context on every exit, including each
			// continue.
			try
			{
				context = new DataContext();
				context.BackendHints = BackendHintEnum.Control | BackendHintEnum.Operative;
				context.CacheUse = CacheUseHint.DontCache;

				var schemeInstance = await SchemeInstance.GetAsync(context, toCheck.InstanceId, false, ct);
				if (schemeInstance == null)
				{
					logger.Warning("No SchemeInstance for {BookId}", toCheck.BookingId);
					continue;
				}

				var optimizationData = await GdsBookingOptimizationData.GetAsync(context, toCheck.FullBookingId, schemeInstance.SchemeId, true, ct);
				if (optimizationData == null)
				{
					logger.Warning("No GdsBookingOptimizationData for {BookId}", toCheck.BookingId);
					continue;
				}

				var changeFact = await ObjectFabric.GetObjectAsync<GdsBookingCostsChangeFact>(toCheck.GdsBookingCostsChangeFactId.ToString(), context!, true, ct);
				if (changeFact == null)
				{
					logger.Warning("Skip {BookId} check due to absent of GdsBookingCostsChangeFact", toCheck.BookingId);
					continue;
				}

				// Once a pairing has saved a non-zero increase, later pairings for the same fact
				// stop here. This keeps the same rebook profit from being added to RebookIncrease
				// twice.
				if (changeFact.Increase != 0)
				{
					logger.Debug("Skip {BookId} since GdsBookingCostsChangeFact already has an increase", toCheck.BookingId);
					continue;
				}

				var rebookFact = await ObjectFabric.GetObjectAsync<GdsRebookingFact>(toCheck.GdsRebookingFactId.ToString(), context!, true, ct);
				if (rebookFact == null)
				{
					logger.Warning("Skip {BookId} check due to absent of GdsRebookingFact", toCheck.BookingId);
					continue;
				}

				var rebookDetails = rebookFact.Details;
				var changeDetails = (await changeFact.GetDetailsAsync(context!, ct)).ToArray();
				// Each detail's segments are rebuilt in a new list and swapped in whole, which
				// keeps the original segment order.
				foreach (var changeDetail in changeDetails)
				{
					var newSegments = new List<GdsBookingCostsChangeFactDetails.SegmentInfo>();
					foreach (var segmentInfo in changeDetail.Segments)
					{
						// A segment is matched to the rebook detail whose SegmentNumber equals the
						// segment's NewNumber. Unmatched segments are kept as they are.
						var rebookDetail = rebookDetails.FirstOrDefault(x => x.SegmentNumber == segmentInfo.NewNumber);
						if (rebookDetail == null)
						{
							newSegments.Add(segmentInfo);
							continue;
						}

						// The normalized passenger type picks which fare-basis pair is taken from
						// the rebook detail, while booking classes come from it for all three
						// types. Any other passenger type keeps the segment unchanged.
						switch (PaxTypeHelper.NormalizePaxType(changeDetail.PaxType))
						{
							case "ADT":
								newSegments.Add(new GdsBookingCostsChangeFactDetails.SegmentInfo(segmentInfo.OldNumber, segmentInfo.NewNumber, segmentInfo.CarrierCode, 
									segmentInfo.FlightNumber, segmentInfo.DepartureCode, segmentInfo.ArrivalCode, segmentInfo.DepartureLocal, segmentInfo.Status,
									rebookDetail.FromBookingClass, rebookDetail.ToBookingClass, rebookDetail.OldFarebasisAdt, rebookDetail.NewFarebasisAdt));
								break;
							case "CHD":
								newSegments.Add(new GdsBookingCostsChangeFactDetails.SegmentInfo(segmentInfo.OldNumber, segmentInfo.NewNumber, segmentInfo.CarrierCode, 
									segmentInfo.FlightNumber, segmentInfo.DepartureCode, segmentInfo.ArrivalCode, segmentInfo.DepartureLocal, segmentInfo.Status,
									rebookDetail.FromBookingClass, rebookDetail.ToBookingClass, rebookDetail.OldFarebasisChd, rebookDetail.NewFarebasisChd));
								break;
							case "INF":
								newSegments.Add(new GdsBookingCostsChangeFactDetails.SegmentInfo(segmentInfo.OldNumber, segmentInfo.NewNumber, segmentInfo.CarrierCode, 
									segmentInfo.FlightNumber, segmentInfo.DepartureCode, segmentInfo.ArrivalCode, segmentInfo.DepartureLocal, segmentInfo.Status,
									rebookDetail.FromBookingClass, rebookDetail.ToBookingClass, rebookDetail.OldFarebasisInf, rebookDetail.NewFarebasisInf));
								break;
							default:
								newSegments.Add(segmentInfo);
								break;
						}
					}

					changeDetail.Segments = newSegments.ToArray();
				}

				// This check comes after the segments were rebuilt but before any save. A skipped
				// pair therefore leaves those in-memory edits unsaved, and they are discarded with
				// the context.
				if (!rebookFact.Profit.Amount.HasValue)
				{
					logger.Warning("Skip {BookId} check due to absent of GdsRebookingFact.Profit.Amount", toCheck.BookingId);
					continue;
				}
				
				// The profit is stored negated, so a rebook profit of 25 gives the fact an
				// increase of -25. The money form of that increase is then added to
				// RebookIncrease.
				changeFact.Increase = -rebookFact.Profit.Amount.Value;
				var prevServiceIncrease = optimizationData.ServiceIncrease;
				optimizationData.RebookIncrease += changeFact.GetIncreaseMoney();

				// Detail saves run before the other two saves and their results are not checked,
				// so details can be stored even when the later saves fail.
				foreach (var changeDetail in changeDetails)
				{
					await changeDetail.SaveAsync(context, false, ct);
				}

				// The fact is saved only when the optimization data save returned true, and the
				// pair is counted only when both returned true. The report's delta is old minus
				// new service increase, so a rise of 25 shows as -25.
				if (await optimizationData.SaveAsync(context, false, ct) && await changeFact.SaveWithoutChildrenAsync(context, ct))
				{
					logger.Debug("Corrected data for {BookId}", toCheck.BookingId);
					count++;
					stat.Add($"{toCheck.BookingId}: Service increase changed from {prevServiceIncrease?.ToMoneyString()} to {optimizationData.ServiceIncrease?.ToMoneyString()}. Delta: {(prevServiceIncrease - optimizationData.ServiceIncrease)?.ToMoneyString()}");
				}
			}
			finally
			{
				if (context != null)
					await context.DisposeAsync();
			}
		} // end foreach pnr

		logger.Warning("Checked {Checked} facts\nCorrected {Count}", checkData.Count, count);

		// The summary email gets a new DataContext because every per-pair context has already been
		// disposed.
		await using (var context = new DataContext())
		{
			DebugEmail.SendEmail(context, nameof(ProfitCorrection9169), $"Checked {checkData.Count} facts\nCorrected {count}.\nCorrected PNRs:\n{string.Join("\n", stat.ToArray())}");
		}
		return null;
	}
}
