/*
 * Recomputes the cost-change totals stored on each booking's optimization data from that booking's
 * change facts. A query first gathers distinct booking and instance pairs whose change facts fall
 * in a fixed change-time window. Each pair is then handled in its own DataContext: it loads the
 * scheme instance, the facts and the optimization data, sums the facts by change type, and passes
 * the sums and the latest profit times to CorrectValues. Data is saved only when the service,
 * non-service or start increase changed. A summary of checked and corrected bookings is then
 * logged and emailed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.DbService;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection9009A: ControlScriptBase
{
	/// <summary>
	/// One booking and instance pair read from the query. FullBookingId turns the short booking id
	/// into the full GdsBooking id that the optimization data lookup needs.
	/// </summary>
	private struct CheckData
	{
		public CheckData(string bookingId, Guid instanceId)
		{
			BookingId = bookingId;
			InstanceId = instanceId;
		}

		public string BookingId { get; }
		public Guid InstanceId { get; }

		public string FullBookingId => ObjectFabric.MakeFullId(typeof(GdsBooking), BookingId);
	};

	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
	public override string Name => nameof(ProfitCorrection9009A);
	public override int Version => -1;

	public override string? Sql => null;
	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Test;
	public override int Order => 31;
	public override bool Disabled => true;

	protected override async Task<int?> OnCustomScriptExecuteAsync(System.Data.Common.DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		var logger = Serilog.Log.ForContext<ProfitCorrection9009A>();
		var checkData = new List<CheckData>();

		logger.Debug("Collect data to repair");
		await using (var cmd = conn.Command(@"select distinct bookingid, instanceid
from gdsbookingcostschangefact
where changed > '2023-10-01' and changed < '2023-10-30';"))
			await using (var reader = await cmd.ExecuteReaderAsync(ct))
			{
				while (await reader.ReadAsync(ct))
				{
					// Rows with a null booking id or instance id are dropped, so the checked count
					// covers only complete pairs.
					if (reader.IsDBNull(0) || reader.IsDBNull(1))
						continue;
					
					checkData.Add(new CheckData(reader.GetString(0), reader.GetGuid(1)));
				}
			}

		logger.Debug("Collected {Count} booking id to check and repair", checkData.Count);
		var stat = new List<string>();
		var count = 0;

		foreach (var toCheck in checkData)
		{
			// ReSharper disable once JoinDeclarationAndInitializer
			DataContext? context = null!;
			// Each pair gets its own uncached DataContext. The finally block disposes it on every
			// exit, including the continue statements that skip a booking and any exception.
			try
			{
				context = new DataContext();
				context.BackendHints = BackendHintEnum.Control | BackendHintEnum.Operative;
				context.CacheUse = CacheUseHint.DontCache;

				var schemeInstance = await SchemeInstance.GetAsync(context, toCheck.InstanceId, false, ct);
				var changeFacts = await GdsBookingCostsChangeFact.FindForInstanceAsync(context!, toCheck.BookingId, toCheck.InstanceId, ct);
				if (changeFacts == null || changeFacts.Count == 0)
				{
					logger.Warning("Skip {BookId} check due to absent of GdsBookingCostsChangeFact", toCheck.BookingId);
					continue;
				}

				// An instance id with no stored scheme is skipped so the run goes on.
				if (schemeInstance == null)
				{
					logger.Warning("Skip {BookId} check due to absent SchemeInstance {InstanceId}", toCheck.BookingId, toCheck.InstanceId);
					continue;
				}

				// The lookup needs the scheme id from the scheme instance, which is why a missing
				// scheme instance ends the check for that booking first.
				var optimizationData = await GdsBookingOptimizationData.GetAsync(context, toCheck.FullBookingId, schemeInstance.SchemeId, true, ct);
				if (optimizationData == null)
				{
					logger.Warning("No GdsBookingOptimizationData for {BookId}", toCheck.BookingId);
					continue;
				}

				MoneyValue? pricingIncrease = null, pricingProfit = null, emailIncrease = null, changeOfficeIncrease = null, currencyIncrease = null, operatorIncrease = null;
				MoneyValue? rebookIncrease = null, systemSplitIncrease = null, fareChangeProfit = null, fareChangeIncrease = null, pricingBeforeVoidIncrease = null;
				DateTime lastPricingProfitTimeUtc = DateTime.MinValue, emailIncreaseDate = DateTime.MinValue, lastChangeOfficeProfitTimeUtc = DateTime.MinValue;
				DateTime lastCurrencyIncreaseProfitTimeUtc = DateTime.MinValue, lastOperatorProfitTimeUtc = DateTime.MinValue, lastRebookProfitTimeUtc = DateTime.MinValue;
				DateTime lastSystemSplitProfitTimeUtc = DateTime.MinValue, lastFareChangeProfitTimeUtc = DateTime.MinValue;
				var hasCurrencyIncrease = false;

				// Each fact adds its increase to the sum for its change type. For types that track
				// profit, a negative increase also moves that type's latest profit time forward
				// when the fact is newer.
				foreach (var fact in changeFacts)
				{
					var currentIncrease = fact.GetIncreaseMoney();
					switch (fact.ChangeType)
					{
						// Pricing and TktChangeCurrency feed the same pair of sums. A negative
						// increase is subtracted from pricingProfit, so an increase of -30 adds 30
						// to the running profit and may move its time. A zero or positive increase
						// goes to pricingIncrease.
						case BookingCostsChangeTypeEnum.Pricing:
							if (currentIncrease.Amount < 0)
							{
								pricingProfit -= currentIncrease;
								if (lastPricingProfitTimeUtc < fact.Changed)
									lastPricingProfitTimeUtc = fact.Changed;
							}
							else
								pricingIncrease += currentIncrease;
							break;
						case BookingCostsChangeTypeEnum.Email:
							emailIncrease += currentIncrease;
							if (emailIncreaseDate < fact.Changed)
								emailIncreaseDate = fact.Changed;
							break;
						case BookingCostsChangeTypeEnum.ChangeOffice:
							changeOfficeIncrease += currentIncrease;
							if (currentIncrease.Amount < 0 && lastChangeOfficeProfitTimeUtc < fact.Changed)
								lastChangeOfficeProfitTimeUtc = fact.Changed;
							break;
						case BookingCostsChangeTypeEnum.CurrencyRate:
							hasCurrencyIncrease = true;
							currencyIncrease += currentIncrease;
							if (currentIncrease.Amount < 0 && lastCurrencyIncreaseProfitTimeUtc < fact.Changed)
								lastCurrencyIncreaseProfitTimeUtc = fact.Changed;
							break;
						case BookingCostsChangeTypeEnum.Operator:
							operatorIncrease += currentIncrease;
							if (currentIncrease.Amount < 0 && lastOperatorProfitTimeUtc < fact.Changed)
								lastOperatorProfitTimeUtc = fact.Changed;
							break;
						case BookingCostsChangeTypeEnum.Rebook:
							rebookIncrease += currentIncrease;
							if (currentIncrease.Amount < 0 && lastRebookProfitTimeUtc < fact.Changed)
								lastRebookProfitTimeUtc = fact.Changed;
							break;
						case BookingCostsChangeTypeEnum.TktChangeCurrency:
							if (currentIncrease.Amount < 0)
							{
								pricingProfit -= currentIncrease;
								if (lastPricingProfitTimeUtc < fact.Changed)
									lastPricingProfitTimeUtc = fact.Changed;
							}
							else
								pricingIncrease += currentIncrease;
							break;
						case BookingCostsChangeTypeEnum.Split:
							systemSplitIncrease += currentIncrease;
							if (currentIncrease.Amount < 0 && lastSystemSplitProfitTimeUtc < fact.Changed)
								lastSystemSplitProfitTimeUtc = fact.Changed;
							break;
						case BookingCostsChangeTypeEnum.FareChange:
							if (currentIncrease.Amount < 0)
							{
								fareChangeProfit -= currentIncrease;
								if (lastFareChangeProfitTimeUtc < fact.Changed)
									lastFareChangeProfitTimeUtc = fact.Changed;
							}
							else
								fareChangeIncrease += currentIncrease;
							break;
						// PricingBeforeVoid keeps its own sum and RebookBeforeVoid joins the
						// Rebook sum. Neither of them touches a profit time.
						case BookingCostsChangeTypeEnum.PricingBeforeVoid:
							pricingBeforeVoidIncrease += currentIncrease;
							break;
						case BookingCostsChangeTypeEnum.RebookBeforeVoid:
							rebookIncrease += currentIncrease;
							break;
						// Any change type not named in this switch throws. With no catch in this
						// method, that ends the whole run after the current context is disposed,
						// and no summary is logged or sent.
						default:
							throw new ArgumentOutOfRangeException();
						// These three types are added to no sum.
						case BookingCostsChangeTypeEnum.SwitchOffice:
						case BookingCostsChangeTypeEnum.VirtualRebook:
						case BookingCostsChangeTypeEnum.ActiveVirtualRebook:
							break;
					}
				}
				
				// Each settings flag puts its value into exactly one of serviceIncrease and
				// nonServiceIncrease. The flags therefore move amounts between the two sums but do
				// not change totalIncrease. fareChangeProfit is subtracted on whichever side it
				// lands, and systemSplitIncrease is in neither sum and is only passed to
				// CorrectValues.
				var serviceIncrease = ((GDSCommonSettings.OfficeChangeIsSystemProfit ? changeOfficeIncrease : MoneyValue.Empty) - (GDSCommonSettings.FareChangeIsSystemProfit ? fareChangeProfit : MoneyValue.Empty))
					+ (GDSCommonSettings.CurrencyRateChangeIsSystemProfit ? currencyIncrease : MoneyValue.Empty)
					+ rebookIncrease + emailIncrease + pricingBeforeVoidIncrease;
				var nonServiceIncrease = ((GDSCommonSettings.OfficeChangeIsSystemProfit ? MoneyValue.Empty : changeOfficeIncrease) - (GDSCommonSettings.FareChangeIsSystemProfit ? MoneyValue.Empty : fareChangeProfit)) + fareChangeIncrease
					+ (GDSCommonSettings.CurrencyRateChangeIsSystemProfit ? MoneyValue.Empty : currencyIncrease) + pricingIncrease - pricingProfit + operatorIncrease;
				var totalIncrease = serviceIncrease + nonServiceIncrease;
				// The start increase is the part of the stored total that the facts do not
				// explain. For example, a stored TotalIncrease of 100 with facts summing to 70
				// gives 30.
				var startIncrease = optimizationData.TotalIncrease - totalIncrease;

				// The three stored values are captured before CorrectValues so the change check
				// and the report line can compare old and new.
				var prevServiceIncrease = optimizationData.ServiceIncrease;
				var prevNonServiceIncrease = optimizationData.NonServiceIncrease;
				var prevStartIncrease = optimizationData.StartIncrease;
				
				optimizationData.CorrectValues(pricingIncrease, pricingProfit, emailIncrease, changeOfficeIncrease, currencyIncrease, operatorIncrease, rebookIncrease, systemSplitIncrease, fareChangeProfit,
					fareChangeIncrease, pricingBeforeVoidIncrease, lastPricingProfitTimeUtc, emailIncreaseDate, lastChangeOfficeProfitTimeUtc, lastCurrencyIncreaseProfitTimeUtc, lastOperatorProfitTimeUtc, lastRebookProfitTimeUtc,
					lastSystemSplitProfitTimeUtc, lastFareChangeProfitTimeUtc, hasCurrencyIncrease, startIncrease, true);

				// Because of the && operator, the save runs only when at least one of the three
				// values changed. A booking is counted only when that save also returns true.
				if ((prevStartIncrease != optimizationData.StartIncrease || prevNonServiceIncrease != optimizationData.NonServiceIncrease || prevServiceIncrease != optimizationData.ServiceIncrease)
					&& await optimizationData.SaveWithoutChildrenAsync(context, ct))
				{
					logger.Debug("Corrected data for {BookId}", toCheck.BookingId);
					count++;
					stat.Add($"{toCheck.BookingId}: Service increase changed from {prevServiceIncrease?.ToMoneyString()} to {optimizationData.ServiceIncrease?.ToMoneyString()}. Non-service increase changed from {prevNonServiceIncrease?.ToMoneyString()} to {optimizationData.NonServiceIncrease?.ToMoneyString()}. Start increase changed from {prevStartIncrease?.ToMoneyString()} to {optimizationData.StartIncrease?.ToMoneyString()}.");
				}
			}
			finally
			{
				if (context != null)
					await context.DisposeAsync();
			}
		}// end foreach pnr

		logger.Warning("Checked {Checked} facts\nCorrected {Count}", checkData.Count, count);

		// The summary email gets a new DataContext because every per-booking context has already
		// been disposed.
		await using (var context = new DataContext())
		{
			DebugEmail.SendEmail(context, nameof(ProfitCorrection9009A), $"Checked {checkData.Count} facts\nCorrected {count}.\nCorrected PNRs:\n{string.Join("\n", stat.ToArray())}");
		}
		return null;
	}
}
