/*
 * Repairs cost-change facts whose detail rows have differing old and new total currencies. For
 * each fact it recomputes the details and, when the recomputed increase is in the booking's
 * operational currency, rebalances GdsBookingOptimizationData. In each case, the increase
 * previously booked for that change type is removed and the corrected amount is added back. The
 * correction is the recomputed start increase, or the new fact increase for Operator changes. A
 * ChangeOffice or Pricing fact can switch type along the way. The fact is always saved, and the
 * optimization data is saved only when ServiceIncrease changed. Counts and per-booking lines are
 * logged and emailed.
 */
using System.Data.Common;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;
using SystemMailSender = EVDEFEN.Mail.System.DebugEmail;

namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection9289 : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
	public override string Name => nameof(ProfitCorrection9289);
	public override int Version => -1;
	public override string? Sql => null;
	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Script;

	public override int Order => 9289;
	public override bool Disabled => true;

	protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		var logger = Serilog.Log.ForContext<ProfitCorrection9289>();

		var checkData = new List<CheckData>();
		logger.Debug("Collect data to repair");
		// The subquery picks fact ids from the details table where the currencies differ; the
		// outer query limits them by change time.
		await using (var cmd = conn.Command(@"select id, instanceid from gdsbookingcostschangefact
where id in(
select id from gdsbookingcostschangefactdetails
          where oldtotalcurrency<>newtotalcurrency)
and changed> '2023-12-01';"))
		{
			await using var reader = await cmd.ExecuteReaderAsync(ct);
			while (await reader.ReadAsync(ct))
			{
				checkData.Add(new CheckData
				{
					ChangeFactId = reader.GetInt64(0),
					InstanceId = reader.GetGuid(1)
				});
			}
		}

		logger.Debug("Collected {Count} facts to check and repair", checkData.Count);

		var stat = new List<string>();
		var count = 0;
		foreach (var item in checkData)
		{
			// Each item gets its own DataContext, disposed at the end of the iteration.
			await using var context = new DataContext();
			var schemeInstance = await SchemeInstance.GetAsync(context, item.InstanceId, false, ct);
			if (schemeInstance is null)
			{
				logger.Warning("Skip {InstanceId}. Cannot get instance", item.InstanceId);
				continue;
			}

			var changeFact =
				await ObjectFabric.GetObjectAsync<GdsBookingCostsChangeFact>(item.ChangeFactId.ToString(), context, true, ct);
			if (changeFact is null)
			{
				logger.Warning("Skip {BookId} check due to absent of GdsBookingCostsChangeFact", schemeInstance.MainItemFullId);
				continue;
			}

			var bookId = ObjectFabric.ParseFullId(schemeInstance.MainItemFullId, out _, out _);
			// Only the GDS part of the decoded id is kept. It feeds the office lookup, the
			// currency conversions and SetDetails.
			GdsBooking.DecodeId(bookId, out _, out _, out var gds, out _);

			// Captured before SetDetails, so the summary line can show the increase before and
			// after recomputation.
			var oldIncrease = changeFact.GetIncreaseMoney();
			var optimizationData = await GdsBookingOptimizationData.GetAsync(context, schemeInstance.MainItemFullId, schemeInstance.SchemeId, true, ct);
			// Kept so that later code can tell whether the optimization data needs saving.
			var oldServiceIncrease = optimizationData.ServiceIncrease;
			var oldNonServiceIncrease = optimizationData.NonServiceIncrease;
			var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, optimizationData.OperationalPCC, false, ct);
			// Details are rebuilt from the stored details, the change time, the office's country
			// code (null when no office is found) and the GDS name. The next GetIncreaseMoney call
			// reflects the rebuilt values.
			changeFact.SetDetails(await changeFact.GetDetailsAsync(context, ct), changeFact.Changed, office is null ? null : await office.GetCountryCodeAsync(context, ct), gds.ToString());
			var newIncrease = changeFact.GetIncreaseMoney();
			// When the currencies differ, the optimization data is left alone and only the
			// recomputed fact is saved.
			if (newIncrease.Currency == optimizationData.OperationalCurrency)
			{
				var searchParameters = new List<BackendParameter>
				{
					new("Start", changeFact.Changed, BackendParameterCompareEnum.GE),
					new("Finish", changeFact.Changed.AddSeconds(-2), BackendParameterCompareEnum.Less),
					new("WorkItem", schemeInstance.Id)
				};

				var historySessions = await ObjectFabric.SearchObjectsAsync<HistorySession>(searchParameters, context, false, ct);
				// Zero sessions or more than one skips the item, and nothing is saved for it.
				if (historySessions.Count != 1)
				{
					logger.Warning("Skip {BookId} check due to historySessions.Count={Count}", schemeInstance.MainItemFullId, historySessions.Count);
					continue;
				}

				var historySession = historySessions[0];
				// Each branch loads the single history record with its own event number, reads
				// that record's payload, and takes its TotalIncrease as the amount previously
				// booked for that change type.
				if (changeFact.ChangeType == BookingCostsChangeTypeEnum.ChangeOffice)
				{
					var eventRecords = await historySession.FindRecordsAsync(context, 3051, ct);
					if (eventRecords.Length != 1)
					{
						logger.Warning("Skip {BookId} check due to eventRecords.Count={Count}", schemeInstance.MainItemFullId, eventRecords.Length);
						continue;
					}

					var eventRecord = eventRecords[0];
					var historyData = eventRecord.GetData<HistoryItemOfficeIncrease.Data>();
					if (historyData is null)
					{
						logger.Warning("No HistoryItemOfficeIncrease.Data for {BookId}", bookId);
						continue;
					}

					var failedIncrease = historyData.TotalIncrease;

					// Rebalancing happens only when the original and start totals are in different
					// currencies and the recomputed start increase differs from the stored
					// StartIncrease. The start increase is the start total minus the original
					// total, converted using the office currency, the instance creation time and
					// the GDS.
					if (optimizationData.OriginalCostsTotal.Currency != optimizationData.StartCostsTotal.Currency)
					{
						var origTotal = CurrencyRate.Convert(context, optimizationData.OriginalCostsTotal, optimizationData.StartCostsTotal.Currency, office?.GetCurrencyCode(context), schemeInstance.Created, gds.ToString());
						var startIncrease = MoneyValue.Subtract(optimizationData.StartCostsTotal, optimizationData.OriginalCostsTotal, office?.GetCurrencyCode(context), schemeInstance.Created, gds.ToString());
						if (startIncrease != optimizationData.StartIncrease)
						{
							// Take the old increase out of ChangeOfficeIncrease. A positive start
							// increase then goes to PricingIncrease and the fact becomes Pricing.
							// For example, old 30 and start 20 gives ChangeOfficeIncrease -30,
							// PricingIncrease +20 and type Pricing; otherwise the start increase
							// goes back to ChangeOfficeIncrease.
							optimizationData.ChangeOfficeIncrease -= failedIncrease;
							optimizationData.StartIncrease = startIncrease;
							if (startIncrease.Amount > 0)
							{
								optimizationData.PricingIncrease += startIncrease;
								changeFact.ChangeType = BookingCostsChangeTypeEnum.Pricing;
							}
							else
								optimizationData.ChangeOfficeIncrease += startIncrease;
							optimizationData.CalculateFields(context);
						}
					}
				}
				else if (changeFact.ChangeType == BookingCostsChangeTypeEnum.Pricing)
				{
					var eventRecords = await historySession.FindRecordsAsync(context, 3057, ct);
					if (eventRecords.Length != 1)
					{
						logger.Warning("Skip {BookId} check due to eventRecords.Count={Count}", schemeInstance.MainItemFullId, eventRecords.Length);
						continue;
					}

					var eventRecord = eventRecords[0];
					var historyData = eventRecord.GetData<HistoryItemIncrease.Data>();
					if (historyData is null)
					{
						logger.Warning("No HistoryItemIncrease.Data for {BookId}", bookId);
						continue;
					}

					var failedIncrease = historyData.TotalIncrease;

					if (optimizationData.OriginalCostsTotal.Currency != optimizationData.StartCostsTotal.Currency)
					{
						var origTotal = CurrencyRate.Convert(context, optimizationData.OriginalCostsTotal, optimizationData.StartCostsTotal.Currency, office?.GetCurrencyCode(context), schemeInstance.Created, gds.ToString());
						var startIncrease = MoneyValue.Subtract(optimizationData.StartCostsTotal, optimizationData.OriginalCostsTotal, office?.GetCurrencyCode(context), schemeInstance.Created, gds.ToString());
						if (startIncrease != optimizationData.StartIncrease)
						{
							// Undo the old amount by sign: a positive one comes off
							// PricingIncrease, and a non-positive one is added to PricingProfit.
							// This is the reverse of the PricingProfit subtraction below.
							if (failedIncrease.Amount > 0)
								optimizationData.PricingIncrease -= failedIncrease;
							else
							{
								optimizationData.PricingProfit += failedIncrease;
							}

							optimizationData.StartIncrease = startIncrease;
							// A non-positive start increase is subtracted from PricingProfit, so
							// -15 raises the profit by 15, and the fact becomes ChangeOffice.
							if (startIncrease.Amount > 0)
							{
								optimizationData.PricingIncrease += startIncrease;
							}
							else
							{
								optimizationData.PricingProfit -= startIncrease;
								changeFact.ChangeType = BookingCostsChangeTypeEnum.ChangeOffice;
							}

							optimizationData.CalculateFields(context);
						}
					}
				}
				else if (changeFact.ChangeType == BookingCostsChangeTypeEnum.CurrencyRate)
				{
					var eventRecords = await historySession.FindRecordsAsync(context, 3052, ct);
					if (eventRecords.Length != 1)
					{
						logger.Warning("Skip {BookId} check due to eventRecords.Count={Count}", schemeInstance.MainItemFullId, eventRecords.Length);
						continue;
					}

					var eventRecord = eventRecords[0];
					var historyData = eventRecord.GetData<HistoryItemCurrencyIncrease.Data>();
					if (historyData is null)
					{
						logger.Warning("No HistoryItemCurrencyIncrease.Data for {BookId}", bookId);
						continue;
					}

					var failedIncrease = historyData.TotalIncrease;

					if (optimizationData.OriginalCostsTotal.Currency != optimizationData.StartCostsTotal.Currency)
					{
						var origTotal = CurrencyRate.Convert(context, optimizationData.OriginalCostsTotal, optimizationData.StartCostsTotal.Currency, office?.GetCurrencyCode(context), schemeInstance.Created, gds.ToString());
						var startIncrease = MoneyValue.Subtract(optimizationData.StartCostsTotal, optimizationData.OriginalCostsTotal, office?.GetCurrencyCode(context), schemeInstance.Created, gds.ToString());
						if (startIncrease != optimizationData.StartIncrease)
						{
							// The fact type stays CurrencyRate; only CurrencyIncrease has the old
							// amount swapped for the start increase.
							optimizationData.CurrencyIncrease -= failedIncrease;
							optimizationData.StartIncrease = startIncrease;
							optimizationData.CurrencyIncrease += startIncrease;
							optimizationData.CalculateFields(context);
						}
					}
				}
				else if (changeFact.ChangeType == BookingCostsChangeTypeEnum.Operator)
				{
					var eventRecords = await historySession.FindRecordsAsync(context, 3026, ct);
					if (eventRecords.Length != 1)
					{
						logger.Warning("Skip {BookId} check due to eventRecords.Count={Count}", schemeInstance.MainItemFullId, eventRecords.Length);
						continue;
					}

					var eventRecord = eventRecords[0];
					var historyData = eventRecord.GetData<HistoryItemOfflineChanges.Data>();
					if (historyData is null)
					{
						logger.Warning("No HistoryItemOfflineChanges.Data for {BookId}", bookId);
						continue;
					}

					var failedIncrease = historyData.TotalIncrease;
					// No currency check here: the old increase is swapped directly for the
					// recomputed fact increase.
					optimizationData.OperatorIncrease -= failedIncrease;
					optimizationData.OperatorIncrease += newIncrease;
					optimizationData.CalculateFields(context);
				}
				else
				{
					// Unhandled change types are skipped before the save, so neither the fact nor
					// the optimization data is written.
					logger.Warning("Skip {BookId} non-implemented changeFact.ChangeType {ChangeType}", schemeInstance.MainItemFullId, changeFact.ChangeType);
					continue;
				}
			}

			var newServiceIncrease = optimizationData.ServiceIncrease;
			var newNonServiceIncrease = optimizationData.NonServiceIncrease;
			var success = await changeFact.SaveAsync(context, ct: ct);
			// Thanks to the short-circuit, an unchanged ServiceIncrease counts as success without
			// saving the optimization data. The optimization data is saved only after the fact
			// save succeeds.
			if (success) success &= oldServiceIncrease == newServiceIncrease || await optimizationData.SaveAsync(context, ct: ct);

			if (success)
			{
				logger.Debug("Corrected data for {BookId}", changeFact.GdsBookingId);
				count++;
				// Service increase values appear in the summary line only when they changed.
				stat.Add(oldServiceIncrease != newServiceIncrease
					? $"{changeFact.GdsBookingId}: Rebook fact fixed. Old increase: {oldIncrease} New increase: {changeFact.GetIncreaseMoney()}. Old service increase: {oldServiceIncrease} New service increase: {newServiceIncrease}"
					: $"{changeFact.GdsBookingId}: Rebook fact fixed. Old increase: {oldIncrease} New increase: {changeFact.GetIncreaseMoney()}");
			}
		}


		logger.Warning("Checked {Checked} facts\nCorrected {Count}", checkData.Count, count);
		await using (var context = new DataContext())
		{
			SystemMailSender.SendEmail(context,
				nameof(ProfitCorrection9289),
				$"Checked {checkData.Count} facts\nCorrected {count}.\nCorrected PNRs:\n{string.Join("\n", stat)}");
		}
		return null;
	}

	/// <summary>
	/// Filled through an object initializer from each query row.
	/// </summary>
	private class CheckData
	{
		public long ChangeFactId { get; set; }

		public Guid InstanceId { get; set; }
	}
}
