/*
 * Revisits rebook-before-void cost change facts recorded after a fixed cutoff that carry a nonzero
 * Increase, and fills in their details from a matching virtual rebook fact. Each fact gets its own
 * data context, in which its booking, its scheme instance and all facts for that instance are
 * loaded. When a negative virtual rebook fact logged shortly before is found, the GDS is decoded
 * from the scheme instance's main item and the pricing office is looked up. The fact is then saved
 * with the virtual fact's details. The virtual amounts are tallied per currency and reported in a
 * log entry and a debug email.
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

public class ProfitCorrection8929Void3 : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

    public override string Name => nameof(ProfitCorrection8929Void3);

    public override int Version => -1;

    public override string? Sql => null;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;

    public override int Order => 20;

    public override bool Disabled => true;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        ILogger logger = Log.ForContext<ProfitCorrection8929Void3>();

        logger.Debug("Collect data to check and repair");
        List<GdsBookingCostsChangeFact> factsToCheck;
        await using (DataContext dataContext = new())
        {
            List<BackendParameter> searchParameters = new()
            {
                new BackendParameter("Changed", new DateTime(2023, 10, 10, 0, 0, 0, DateTimeKind.Utc), BackendParameterCompareEnum.GreaterThan),
                new BackendParameter("ChangeType", BookingCostsChangeTypeEnum.RebookBeforeVoid.ToString()),
                new BackendParameter("Increase", 0, BackendParameterCompareEnum.NEQ)
            };
            // The facts ProfitCorrection8929Void2 corrected carry the nonzero Increase it wrote, so
            // those are searched. A fact handled here keeps a nonzero Increase, so it still matches
            // and is processed again on the next run.
            factsToCheck = await SearchObjectsAsync<GdsBookingCostsChangeFact>(searchParameters, dataContext, true, ct);
        }

        int correctedCounter = 0;
        Dictionary<string, MoneyValue> correctedProfits = new();
        List<string> stat = new();

        foreach (GdsBookingCostsChangeFact changeFact in factsToCheck)
        {
            // Facts without an instance id are skipped without a log entry, because the scheme
            // instance is looked up by that id.
            if (!changeFact.InstanceId.HasValue)
            {
                continue;
            }

            // A fresh context for each fact, disposed when the iteration ends, including on each
            // early continue.
            await using DataContext newContext = new();
            newContext.BackendHints = BackendHintEnum.FindOnlyOne | BackendHintEnum.ExcludeDeleted;
            newContext.CacheUse = CacheUseHint.ReCache;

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

            List<GdsBookingCostsChangeFact> allFacts = await GdsBookingCostsChangeFact.FindForInstanceAsync(newContext, book.Id, schemeInstance.GuidId, ct);
            // Same match as in ProfitCorrection8929Void2: the first negative VirtualRebook fact
            // strictly earlier than this one and less than two minutes before it. A gap of 119
            // seconds matches and a gap of 120 seconds does not.
            GdsBookingCostsChangeFact? virtualFact = allFacts.FirstOrDefault(x => 
                x.ChangeType == BookingCostsChangeTypeEnum.VirtualRebook 
                && x.Increase < 0 
                && changeFact.Changed > x.Changed
                && (changeFact.Changed.Subtract(x.Changed).TotalMinutes < 2));

            if (virtualFact is null)
            {
                continue;
            }

            // The booking id is taken from the scheme instance's main item full id rather than
            // from the fact, and only the GDS part of the decoded id is kept.
            string bookId = ParseFullId(schemeInstance.MainItemFullId, out _, out _);
            GdsBooking.DecodeId(bookId, out _, out _, out GdsEnum gds, out _);
            // The office is found by the GDS and the virtual fact's pricing PCC; if none exists,
            // the country code passed on is null.
            GdsOfficeInfo? office = await GdsOfficeInfo.GetOfficeInfoAsync(newContext, gds, virtualFact.PricingPcc, false, ct);
            // Unlike ProfitCorrection8929Void2, this leaves Increase and the optimization data as
            // they are. The fact takes the virtual fact's details, with the virtual fact's Changed
            // time, the office country code and the GDS name passed along.
            changeFact.SetDetails(await virtualFact.GetDetailsAsync(newContext, ct), virtualFact.Changed, office is null ? null : await office.GetCountryCodeAsync(newContext, ct), gds.ToString());
            await changeFact.SaveAsync(newContext, false, ct);

            // The amount is used only for the report, so the counts and totals show the virtual
            // amounts even though no amount is saved from it here.
            MoneyValue increase = new(virtualFact.Increase, virtualFact.Currency);
            correctedCounter++;
            // Totals hold the negated amounts per currency: -30 and then -20 USD give 30 and then
            // 50 USD.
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
        // The log and the email report how many facts were loaded, how many were updated and the
        // per-currency totals. The email adds one line per booking from stat.
        logger.Warning("Checked {Checked} facts\nCorrected {Count} with total corrected profits:\n\t{Totals}", factsToCheck.Count, correctedCounter, string.Join("\n\t", correctedProfits.Select(x => x.Value.ToMoneyString(MoneyStyles.ShortMoneyWithCurrency, 0))));
        await using DataContext dc = new();
        DebugEmail.SendEmail(dc, nameof(ProfitCorrection8929Void3), $"Checked {factsToCheck.Count} facts\nCorrected {correctedCounter} with total corrected profits:\n\t{string.Join("\n\t", correctedProfits.Select(x => x.Value.ToMoneyString(MoneyStyles.ShortMoneyWithCurrency, 0)))}\n\nCorrected PNRs:\n{string.Join("\n", stat)}");
        return null;
    }
}
