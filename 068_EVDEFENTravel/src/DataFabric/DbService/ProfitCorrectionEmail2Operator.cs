/*
 * Reclassifies booking cost-change facts recorded as email-type increases into operator-type
 * increases, and moves each amount between the matching totals in the booking's optimization data.
 * Candidate facts are loaded first in one context. Each fact is then handled in its own context
 * and skipped if its booking, scheme instance or optimization data cannot be found. A booking
 * counts as corrected only when the fact and its optimization data both save. At the end the
 * totals are logged and a debug email lists each corrected booking.
 */
using System.Data.Common;
using Serilog;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.DataFabric.DbService;

public class ProfitCorrectionEmail2Operator : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;

    public override string Name => "ProfitCorrectionEmail2Operator";

    public override int Version => -1;

    public override string Sql => null;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Critical;

    public override int Order => 1;

    public override bool Disabled => true;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval,
        CancellationToken ct)
    {
        var logger = Log.ForContext<ProfitCorrectionEmail2Operator>();
        logger.Debug("Collect data to repair");
        List<GdsBookingCostsChangeFact> factsToCheck;
        await using (var context = new DataContext())
        {
            // Filter parameters select facts changed on or after a fixed UTC cutoff that have the
            // email change type and an increase above zero.
            var searchParameters = new List<BackendParameter>
            {
                new(nameof(GdsBookingCostsChangeFact.Changed),
                    new DateTime(2023, 10, 1, 0, 0, 0, DateTimeKind.Utc), BackendParameterCompareEnum.MoreOrEqual),
                new(nameof(GdsBookingCostsChangeFact.ChangeType), BookingCostsChangeTypeEnum.Email.ToString()),
                new(nameof(GdsBookingCostsChangeFact.Increase), 0, BackendParameterCompareEnum.More)
            };
            factsToCheck = await ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(searchParameters,
                context, true, ct);
        }


        logger.Debug("Collected {Count} facts to check and repair", factsToCheck.Count);

        var stat = new List<string>();
        var count = 0;
        foreach (var changeFact in factsToCheck)
        {
            // Checks the type and increase again in memory, so any returned fact that is not an
            // email-type positive increase is left untouched.
            if (changeFact.ChangeType != BookingCostsChangeTypeEnum.Email || changeFact.Increase <= 0)
                continue;
            await using (var context = new DataContext())
            {
                context.BackendHints = BackendHintEnum.ReadOnly | BackendHintEnum.NoTagaryLog;
                context.CacheUse = CacheUseHint.MustBe;
                // The full id built from the booking type and id is the key for the optimization
                // data lookup. The booking itself is fetched by its plain id only to confirm that
                // it exists.
                var fullBookId = ObjectFabric.MakeFullId(typeof(GdsBooking), changeFact.GdsBookingId);
                var book = await ObjectFabric.GetObjectAsync<GdsBooking>(changeFact.GdsBookingId, context,
                    false, ct);
                if (book == null)
                {
                    logger.Warning("No GdsBooking for {BookId}", changeFact.GdsBookingId);
                    continue;
                }

                if (!changeFact.InstanceId.HasValue)
                {
                    logger.Warning("No changeFact.InstanceId for {BookId}", changeFact.GdsBookingId);
                    continue;
                }

                var schemeInstance = await SchemeInstance.GetAsync(context, changeFact.InstanceId.Value, false, ct);
                if (schemeInstance == null)
                {
                    logger.Warning("No SchemeInstance for {BookId}", changeFact.GdsBookingId);
                    continue;
                }

                var optimizationData =
                    await GdsBookingOptimizationData.GetAsync(context, fullBookId, schemeInstance.SchemeId, true, ct);
                if (optimizationData == null)
                {
                    logger.Warning("No GdsBookingOptimizationData for {BookId}", book.Id);
                    continue;
                }

                // Moves the same amount from the email total to the operator total. For example,
                // email 50, operator 10 and a fact increase of 20 give operator 30 and email 30.
                optimizationData.OperatorIncrease += changeFact.GetIncreaseMoney();
                optimizationData.EmailIncrease -= changeFact.GetIncreaseMoney();

                // When the email total reaches exactly zero, it and its date are cleared to null
                // instead of being kept as zero.
                if (optimizationData.EmailIncrease?.IsZero is true)
                {
                    optimizationData.EmailIncreaseDate = null;
                    optimizationData.EmailIncrease = null;
                }

                // After this change the fact no longer has the email type, so a later run's search
                // does not select it again.
                changeFact.ChangeType = BookingCostsChangeTypeEnum.Operator;
                changeFact.Reason = "Operator intervention";
                // The optimization data is saved only after the fact saves. If the fact saves but
                // the optimization data does not, the fact already has the operator type yet is
                // not counted or listed.
                var saveResult = await changeFact.SaveAsync(context, false, ct);
                if (saveResult)
                    saveResult = await optimizationData.SaveWithoutChildrenAsync(context, ct);
                if (saveResult)
                {
                    logger.Debug("Corrected data for {BookId}", changeFact.GdsBookingId);
                    count++;
                    stat.Add(
                        $"{changeFact.GdsBookingId}: Email type increase changed to operator type for {changeFact.GetIncreaseMoney().ToMoneyString()}");
                }
            }
        }

        logger.Warning("Checked {Checked} facts\nCorrected {Count}", factsToCheck.Count, count);

        // The summary email uses a fresh context after all the per-fact contexts are disposed. The
        // method then returns null whatever the outcome.
        await using (var context = new DataContext())
            DebugEmail.SendEmail(context, nameof(ProfitCorrectionEmail2Operator),
                $"Checked {factsToCheck.Count} facts\n" + $"Corrected {count}.\n" + $"Corrected PNRs:\n" +
                $"{string.Join("\n", stat)}");
        return null;
    }
}
