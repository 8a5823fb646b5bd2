/*
 * Reclassifies cost-change facts recorded as Pricing into FareChange and moves their amounts
 * inside the matching optimization data from PricingIncrease to FareChangeIncrease or
 * FareChangeProfit. One search loads every candidate fact first. Each fact is then handled in its
 * own DataContext that reads from the master database. A fact is skipped when it has no details,
 * no tax difference, or no scheme instance, booking or optimization data. A fact counts as
 * corrected only when both the fact and the optimization data save, and the run ends by logging
 * the counts and emailing a per-booking report of service increase changes.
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

public class ProfitCorrection9174_3 : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
	public override string Name => nameof(ProfitCorrection9174_3);
	public override int Version => -1;
	public override string? Sql => null;

	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.High;

	public override int Order => 31;

	public override bool Disabled => true;

	protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		// The method returns null at once when the current UTC year is later than the hard-coded
		// year, so it does nothing after that point.
		if (DateTime.UtcNow.Year > 2023)
			return null;

		var logger = Log.ForContext<ProfitCorrection9174_3>();

		logger.Debug("Collect data to repair");
		List<GdsBookingCostsChangeFact> allFacts;
		await using (var context = new DataContext())
		{
			// The search keeps Pricing facts changed after a fixed cutoff with a positive
			// Increase, together with an InstanceId condition; the loop later dereferences
			// InstanceId!.Value on every fact.
			var searchParams = new List<BackendParameter>
			{
				new ("ChangeType", BookingCostsChangeTypeEnum.Pricing.ToString(), BackendParameterCompareEnum.EQ),
				new ("Changed", new DateTime(2023, 11, 1), BackendParameterCompareEnum.GreaterThan),
				new ("Increase", 0, BackendParameterCompareEnum.Greater),
				new ("InstanceId", null, BackendParameterCompareEnum.Greater)
			};

			// The whole result is loaded into memory, and this search context is disposed before
			// any fact is modified.
			allFacts = await ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(searchParams, context, false, ct);
		}

		logger.Debug("Collected {Count} facts to check and repair", allFacts.Count);

		var stat = new List<string>();
		int count = 0;
		foreach (var fact in allFacts)
		{
			// When cancellation is requested, the loop stops but the report is still logged and
			// emailed with the partial counts.
			if (ct.IsCancellationRequested)
			{
				break;
			}

			try
			{
				// Each fact gets a fresh context that is disposed at the end of its iteration.
				await using var ctx = new DataContext();
				ctx.BackendHints = BackendHintEnum.UseMasterDb;
				ctx.CacheUse = CacheUseHint.UseCacheScarceButFaster;
				var details = (await fact.GetDetailsAsync(ctx, ct)).ToArray();
				if (details.Length == 0)
				{
					logger.Warning("Skip {BookId} due to no fact details", fact.GdsBookingId);
					continue;
				}

				// The fact is skipped when every detail has NewTaxesAmount equal to
				// OldTaxesAmount.
				var allNull = details.All(x => x.NewTaxesAmount == x.OldTaxesAmount);
				if (allNull)
				{
					logger.Information("Skip {BookId} due to no tax change", fact.GdsBookingId);
					continue;
				}

				var schemeInstance = await SchemeInstance.GetAsync(ctx, fact.InstanceId!.Value, false, ct);
				if (schemeInstance == null)
				{
					logger.Warning("No SchemeInstance for {InstanceId}", fact.InstanceId);
					continue;
				}

				var book = await ObjectFabric.GetObjectAsync<GdsBooking>(fact.GdsBookingId, ctx, false, ct);
				if (book == null)
				{
					logger.Warning("No GdsBooking for {BookId}", fact.GdsBookingId);
					continue;
				}

				var optimizationData = await GdsBookingOptimizationData.GetAsync(ctx, schemeInstance.MainItemFullId, schemeInstance.SchemeId, true, ct);
				if (optimizationData == null)
				{
					logger.Warning("No GdsBookingOptimizationData for {BookId}", book.Id);
					continue;
				}

				// These values are captured before the amounts are moved, so the report can show
				// the before and after values and the delta.
				var prevServiceIncrease = optimizationData.ServiceIncrease;
				var prevNonServiceIncrease = optimizationData.NonServiceIncrease;

				fact.ChangeType = BookingCostsChangeTypeEnum.FareChange;
				// Example: when GetIncreaseMoney yields 30 and Increase > 0, PricingIncrease goes
				// from 100 to 70 and FareChangeIncrease from 0 to 30; otherwise the 30 is
				// subtracted from FareChangeProfit.
				optimizationData.PricingIncrease -= fact.GetIncreaseMoney();
				if (fact.Increase > 0)
					optimizationData.FareChangeIncrease += fact.GetIncreaseMoney();
				else
					optimizationData.FareChangeProfit -= fact.GetIncreaseMoney();

				// The fact is saved first, and the optimization data is saved only if that save
				// succeeds. The booking is counted only when both saves return true.
				var result = await fact.SaveAsync(ctx, false, ct);
				if (result)
					result = await optimizationData.SaveAsync(ctx, false, ct);
				if (result)
				{
					logger.Debug("Corrected data for {BookId}", book.Id);
					count++;
					// The delta is the previous service increase minus the new one. Null
					// propagation leaves a value empty when either operand is null.
					stat.Add($"{book.Id}: Service increase changed from {prevServiceIncrease?.ToMoneyString()} to {optimizationData.ServiceIncrease?.ToMoneyString()}. Delta: {(prevServiceIncrease - optimizationData.ServiceIncrease)?.ToMoneyString()}. Non-service increase changed from {prevNonServiceIncrease?.ToMoneyString()} to {optimizationData.NonServiceIncrease?.ToMoneyString()}.");
				}
			}
			catch (OperationCanceledException)
			{
				// Cancellation thrown from inside an awaited call ends the loop in the same way as
				// the token check. Any other exception is logged at Fatal with the class name, and
				// the loop moves on to the next fact.
				break;
			}
			catch (Exception e)
			{
				logger.Fatal(e, nameof(ProfitCorrection9174_3));
			}
		}

		logger.Warning("Checked {Checked} facts\nCorrected {Count}", allFacts.Count, count);
		await using var reportContext = new DataContext();
		// The email is sent even when nothing was corrected, in which case the PNR list is empty.
		DebugEmail.SendEmail(reportContext, nameof(ProfitCorrection9174_3), $"Checked {allFacts.Count} facts\nCorrected {count}.\nCorrected PNRs:\n{String.Join("\n", stat)}");
		return null;
	}
}
