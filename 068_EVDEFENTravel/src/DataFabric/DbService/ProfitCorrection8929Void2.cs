/*
 * Repairs rebook-before-void booking cost change facts that were recorded after a fixed cutoff
 * with a zero Increase. It loads the matching facts once. For each fact it opens its own data
 * context and loads the booking, its scheme instance and the optimization data, skipping any whose
 * increase parts already add up to the total. For the rest it looks for a negative virtual rebook
 * fact logged just before, copies that amount onto the fact and adds it to RebookIncrease, saving
 * both. Corrections are tallied per currency, then logged and sent in a debug email.
 */
using System.Data.Common;
using Serilog;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;
using static BrivoLio.ObjectFabric;

namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrection8929Void2 : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

    public override string Name => nameof(ProfitCorrection8929Void2);

    public override int Version => -1;

    public override string? Sql => null;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;

    public override int Order => 10;

    public override bool Disabled => true;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        ILogger logger = Log.ForContext<ProfitCorrection8929Void2>();

        logger.Debug("Collect data to check and repair");
        List<GdsBookingCostsChangeFact> factsToCheck;
        await using (DataContext dataContext = new())
        {
            List<BackendParameter> searchParameters = new()
            {
                new BackendParameter("Changed", new DateTime(2023, 10, 10, 0, 0, 0, DateTimeKind.Utc), BackendParameterCompareEnum.GreaterThan),
                new BackendParameter("ChangeType", BookingCostsChangeTypeEnum.RebookBeforeVoid.ToString()),
                new BackendParameter("Increase", 0)
            };
            factsToCheck = await SearchObjectsAsync<GdsBookingCostsChangeFact>(searchParameters, dataContext, true, ct);
        }

        int correctedCounter = 0;
        // Keyed by currency code; each value is the running sum of the negated virtual amounts, so
        // the totals come out positive.
        Dictionary<string, MoneyValue> correctedProfits = new();
        List<string> stat = new();

        foreach (GdsBookingCostsChangeFact changeFact in factsToCheck)
        {
            // Facts without an instance id cannot be tied to a scheme instance and are skipped
            // without a log entry.
            if (!changeFact.InstanceId.HasValue)
            {
                continue;
            }

            // A fresh context for each fact, disposed when the iteration ends, including on every
            // early continue.
            await using DataContext newContext = new();
            newContext.BackendHints = BackendHintEnum.FindOnlyOne | BackendHintEnum.ExcludeDeleted;
            newContext.CacheUse = CacheUseHint.ReCache;

            // The optimization data is looked up by the full id built here, while the booking
            // itself is fetched by the plain id.
            string fullBookId = MakeFullId(typeof(GdsBooking), changeFact.GdsBookingId);
            GdsBooking? book = await GetObjectAsync<GdsBooking>(changeFact.GdsBookingId, newContext, false, ct);
            if (book is null)
            {
                logger.Warning("No GdsBooking for {BookId}", changeFact.GdsBookingId);
                continue;
            }

            SchemeInstance schemeInstance = await SchemeInstance.GetAsync(newContext, changeFact.InstanceId.Value, false, ct);
            if (schemeInstance is null)
            {
                logger.Warning("No SchemeInstance for {BookId}", book.Id);
                continue;
            }

            GdsBookingOptimizationData? optimizationData = await GdsBookingOptimizationData.GetAsync(newContext, fullBookId, schemeInstance.SchemeId, true, ct);
            if (optimizationData is null)
            {
                logger.Warning("No GdsBookingOptimizationData for {BookId}", book.Id);
                continue;
            }

            // Records whose service, non-service and start increases already sum to TotalIncrease
            // are left alone; only a mismatch leads on to the repair.
            if (optimizationData.ServiceIncrease + optimizationData.NonServiceIncrease + optimizationData.StartIncrease == optimizationData.TotalIncrease)
            {
                continue;
            }

            List<GdsBookingCostsChangeFact> allFacts = await GdsBookingCostsChangeFact.FindForInstanceAsync(newContext, book.Id, schemeInstance.GuidId, ct);
            // Picks the first negative VirtualRebook fact that is strictly earlier than the void
            // fact and less than two minutes before it. With the void fact at 10:00:30, one at
            // 09:59:00 (1.5 minutes) matches and one at 09:57:00 (3.5 minutes) does not.
            GdsBookingCostsChangeFact? virtualFact = allFacts.FirstOrDefault(x => 
                x.ChangeType == BookingCostsChangeTypeEnum.VirtualRebook 
                && x.Increase < 0 
                && changeFact.Changed > x.Changed
                && (changeFact.Changed.Subtract(x.Changed).TotalMinutes < 2));

            if (virtualFact is null)
            {
                continue;
            }
            
            // The fact is saved with the virtual amount before the optimization data, each in its
            // own SaveAsync call on the same context.
            changeFact.Increase = virtualFact.Increase;
            await changeFact.SaveAsync(newContext, false, ct);

            MoneyValue increase = new(virtualFact.Increase, virtualFact.Currency);
            // The virtual amount is added to RebookIncrease, and as it is negative the value
            // falls: 0 plus -30 EUR gives -30 EUR.
            optimizationData.RebookIncrease += increase;
            await optimizationData.SaveAsync(newContext, false, ct);
            correctedCounter++;
            // Totals hold the negated amounts, so -30 and then -20 EUR give 30 and then 50 EUR.
            if (correctedProfits.TryGetValue(virtualFact.Currency, out MoneyValue? total))
            {
                total -= increase;
                correctedProfits[virtualFact.Currency] = total;
            }
            else
            {
                correctedProfits.Add(virtualFact.Currency, new (-increase));
            }
            stat.Add($"{book.Id}; {changeFact.Changed:u}; {(-increase).ToMoneyString(MoneyStyles.ShortMoneyWithCurrency, 0)}");
            logger.Information("The profit for {BookId} has been adjusted by {Profit}", book.Id, -increase);
        }
        // The summary shows one total per currency. The email also includes the per-booking lines
        // gathered in stat and uses a context of its own.
        logger.Warning("Checked {Checked} facts\nCorrected {Count} with total corrected profits:\n\t{Totals}", factsToCheck.Count, correctedCounter, string.Join("\n\t", correctedProfits.Select(x => x.Value.ToMoneyString(MoneyStyles.ShortMoneyWithCurrency, 0))));
        await using DataContext dc = new();
        DebugEmail.SendEmail(dc, nameof(ProfitCorrection8929Void2), $"Checked {factsToCheck.Count} facts\nCorrected {correctedCounter} with total corrected profits:\n\t{string.Join("\n\t", correctedProfits.Select(x => x.Value.ToMoneyString(MoneyStyles.ShortMoneyWithCurrency, 0)))}\n\nCorrected PNRs:\n{string.Join("\n", stat)}");
        return null;
    }
}
