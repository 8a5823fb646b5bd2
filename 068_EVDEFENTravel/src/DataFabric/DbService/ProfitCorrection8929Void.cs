/*
 * Repairs VirtualRebook cost-change facts from a cutoff onward whose Increase is zero. Each fact
 * leads to its booking and then to optimization data whose parts do not add up to the total. From
 * there it goes to scheme instances, to the history sessions running when the change happened, and
 * to their 4029 event records. An event whose awaited profit matches a rebooking fact from about
 * the same minute causes the fact's virtual profit to become real profit. The change fact gets a
 * negative increase, and the objects are saved. Per-currency totals and one line per corrected
 * booking are logged and mailed.
 */
using System.Data.Common;
using Serilog;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using EVDEFEN.Mail.System;
using static BelbeRix.DateTimeExtender;


namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection8929Void : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;

	public override string Name => "ProfitCorrection8929Void";

	public override int Version => -1;

	public override string Sql => null;

	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenanceAdjusting;

	public override int Order => 1;

	public override bool Disabled => true;


	/// <summary>
	/// The search runs in a context that is disposed before the loop starts. Each change fact then
	/// gets its own context, which bypasses the cache and is disposed after that fact.
	/// </summary>
	protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		var logger = Log.ForContext<ProfitCorrection8929Void>();
		logger.Debug("Collect data to check and repair");
		var context = new DataContext();
		List<GdsBookingCostsChangeFact> factsToCheck;
		try
		{
			//change: BookingCostsChangeTypeEnum.VirtualRebook
			//start: 2023-10-10
			//increase: zero
			var searchParameters = new List<BackendParameter>()
			{
				new("Changed", new DateTime(2023, 10, 10, 0, 0, 0, DateTimeKind.Utc),BackendParameterCompareEnum.GE),
				new("ChangeType", BookingCostsChangeTypeEnum.VirtualRebook.ToString(),BackendParameterCompareEnum.EQ),
				new("Increase", 0,BackendParameterCompareEnum.EQ)
			};
			factsToCheck = await ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(searchParameters, context, true, ct);
		}
		finally
		{
			if (context != null)
				await context.DisposeAsync();
		}

		var correctedCounter = 0;
		var correctedProfits = new Dictionary<String, MoneyValue>();
		var stat = new List<string>();
		foreach (var changeFact in factsToCheck)
		{
			var innerContext = new DataContext();
			try
			{
				innerContext.BackendHints = BackendHintEnum.KeepNullChildObjects | BackendHintEnum.VariateParameterCountQuery | BackendHintEnum.PrepareQuery;
				innerContext.CacheUse = CacheUseHint.IgnoreCache;

				// FindAsync needs the full id (type plus id), while GetObjectAsync takes the plain
				// GdsBookingId.
				var fullBookId = ObjectFabric.MakeFullId(typeof(GdsBooking), changeFact.GdsBookingId);
				var book = await ObjectFabric.GetObjectAsync<GdsBooking>(changeFact.GdsBookingId, innerContext, false, ct);
				if (book == null)
				{
					logger.Warning("No GdsBooking for {BookId}", changeFact.GdsBookingId);
					continue;
				}
				
				var data = await GdsBookingOptimizationData.FindAsync(innerContext, fullBookId, ct);
				if (data.Length == 0)
				{
					logger.Warning("No GdsBookingOptimizationData for {BookId}", book.Id);
					continue;
				}
				foreach (var optimizationData in data)
				{
					// Only mismatched rows are repaired; for example, parts of 10, 5 and 0 with a
					// total of 15 are skipped.
					if ((optimizationData.ServiceIncrease + optimizationData.NonServiceIncrease + optimizationData.StartIncrease) == optimizationData.TotalIncrease)
						continue;
					var instances = EVDEFEN.Processor.WF.SchemeInstance.FindBookProcessingByBookId(innerContext, optimizationData.SchemeId, changeFact.GdsBookingId);
					if (instances.Count == 0)
					{
						logger.Warning("No SchemeInstance for {BookId}", book.Id);
						continue;
					}

					var rebookingFacts = await GdsBookingOptimizationData.GetRebookingFactsAsync(innerContext, changeFact.GdsBookingId, ct);
					// Only rebooking facts with zero real profit and a non-zero virtual profit are
					// kept as candidates; the list is fetched again for each optimization data
					// row.
					rebookingFacts.RemoveAll(x => !x.Profit.IsZero || x.VirtualProfit == null || x.VirtualProfit.IsZero);
					foreach (var schemeInstance in instances)
					{
						// Selects sessions of this work item that started before the change time
						// and finished after it, meaning they were running at that moment.
						var historySessions = await ObjectFabric.SearchObjectsAsync<EVDEFEN.Processor.History.HistorySession>(
							[
								new("Start", changeFact.Changed, BackendParameterCompareEnum.Less),
								new("Finish", changeFact.Changed, BackendParameterCompareEnum.Greater),
								new("WorkItem", schemeInstance.Id)
							], innerContext, false, ct);
						if (historySessions.Count == 0)
						{
							logger.Warning("No HistorySession for instance {InstanceId} of {BookId}", schemeInstance.GuidId, book.Id);
							continue;
						}

						foreach (var historySession in historySessions)
						{
							var historyEvents = await historySession.FindRecordsAsync(innerContext, 4029, ct);
							foreach (var eventRecord in historyEvents)
							{
								var historyData = EVDEFEN.Processor.History.HistoryItemBase.GetData<EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueSuccess.Data>(eventRecord);
								if (historyData == null)
								{
									logger.Warning("No HistoryItemFindBetterValueSuccess.Data for {BookId}", book.Id);
									continue;
								}
								// A match needs Rebooked within one minute either side of Changed,
								// and a virtual profit equal to the awaited profit. For example,
								// 12:00:30 against 12:01:10 is 0.67 minutes apart, so it
								// qualifies.
								var rebookingFact = rebookingFacts.FirstOrDefault(x => Math.Abs(changeFact.Changed.Subtract(x.Rebooked).TotalMinutes) <= 1 && x.VirtualProfit == historyData.AwaitedProfit);
								if (rebookingFact == null)
								{
									logger.Warning("No GdsRebookingFact with virtual profit {Profit} for {BookId}", historyData.AwaitedProfit.ToMoneyString(MoneyStyles.ShortSignature), book.Id);
									continue;
								}

								// Amount must have a value here; reading .Value on a null amount
								// throws, and only the finally block runs.
								changeFact.Increase = -historyData.AwaitedProfit.Amount!.Value;
								rebookingFact.Profit = rebookingFact.VirtualProfit;
								rebookingFact.VirtualProfit = null;
								// The timestamp passed is Rebooked rounded by RoundToMinutes with
								// one more minute added.
								await optimizationData.AddRebookBeforeVoidIncreaseAsync(innerContext, book, schemeInstance, new[] { changeFact },
									historyData.AwaitedProfit, ct,
									rebookingFact.Rebooked.RoundToMinutes().AddMinutes(1));

								await rebookingFact.SaveAsync(innerContext, ct: ct);
								await optimizationData.SaveAsync(innerContext, ct: ct);
								correctedCounter++;
								// Sums are kept per currency code. The first amount is stored as a
								// new MoneyValue, and later ones are added to it, so 5 and then 7
								// in one currency give 12.
								if (correctedProfits.TryGetValue(historyData.AwaitedProfit.Currency, out var total))
								{
									total += historyData.AwaitedProfit;
									correctedProfits[historyData.AwaitedProfit.Currency] = total;
								}
								else
								{
									correctedProfits.Add(historyData.AwaitedProfit.Currency, new MoneyValue(historyData.AwaitedProfit));
								}
								// Each line holds the booking id, the rebook time in "u" format
								// and the profit as a short money string.
								stat.Add($"{book.Id}; {rebookingFact.Rebooked:u}; {historyData.AwaitedProfit.ToMoneyString(MoneyStyles.ShortSignature)}");
								logger.Information("The profit for {BookId} has been adjusted by {Profit}", book.Id, historyData.AwaitedProfit);
							}
						}
					}
				}
			}
			finally
			{
				if (innerContext != null)
					await innerContext.DisposeAsync();
			}
		}
		logger.Warning("Checked {Checked} facts\nCorrected {Count} with total corrected profits:\n\t{Totals}", factsToCheck.Count, correctedCounter, String.Join("\n\t", 
			correctedProfits.Select(x=>x.Value.ToMoneyString(MoneyStyles.ShortSignature))));
		// A separate context is used only to send the summary mail, and it is disposed afterwards.
		var me = new DataContext();
		try
		{
			DebugEmail.SendEmail(me, subject: "ProfitCorrection8929Void",
				preformattedMessage: $"Checked {factsToCheck.Count} facts\nCorrected {correctedCounter} with total corrected profits:\n\t{String.Join("\n\t",
					correctedProfits.Select(x => x.Value.ToMoneyString(MoneyStyles.ShortSignature)))}\n\nCorrected PNRs:\n{String.Join("\n", stat)}");
		}
		finally
		{
			if (me != null)
				await me.DisposeAsync();
		}
		return null;
	}
}
