/*
 * Walks every backend in ObjectFabric.Backends and, for each GDS backend, asks which
 * currency/country pairs it needs. For each pair whose next check time has passed, it fetches and
 * saves rates one day at a time, from the last collected date up to today's back-office date.
 * Along the way it keeps the earliest next check time seen in _nextClosestRun. OnDoActionAsync
 * resets that field before the walk and copies it to the task answer's NextRun afterwards. A
 * failure of the whole walk becomes a retry schedule based on the work item's age, and
 * Watchdog.Alive is called throughout the long loops so the watchdog sees progress.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Tasks.Common;
// Collect rates from all booking systems
public class CollectGdsCurrencyRatesAction() : WatchdogActionBase(typeof(TaskActionResultAnswer))
{
    /// <summary>
    /// Earliest UTC time any pair should be checked again, gathered through CorrectNextCheckTime
    /// during one run; null means no candidate was found. It is instance state, so it must be
    /// cleared at the start of every run.
    /// </summary>
    private DateTime? _nextClosestRun;

    public override bool HasProperties => false;

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
        CancellationToken ct)
    {
        // The pushed business context is popped in the finally block, so every exit path,
        // including exceptions, keeps the push/pop pair balanced.
        context.PushBusinessContext($"Loading GDS currency rates. Instance type=\"{result.WorkItem.GetType().Name}\"; InstanceId=\"{result.WorkItem.Id}\"");
        try
        {
            _nextClosestRun = null;
            await CollectFromGdsAsync(context, ct).ConfigureAwait(false);
            // When no candidate time was gathered, NextRun is left as it was.
            if (_nextClosestRun != null && result is TaskActionResultAnswer nextAnswer)
                nextAnswer.NextRun = _nextClosestRun;
            return ActionStateEnum.FinishSuccessfully;
        }
        catch (Exception err)
        {
            Log.ForContext<CollectGdsCurrencyRatesAction>().Error(err, "CollectCurrencyRatesAction. Source Type =GDS");
            // Retry policy by work item age: at one hour or more, NextRun is cleared and the state
            // is Error. From ten minutes on, a retry is set 15 minutes out. A younger item retries
            // after 10 seconds. For example, an item created 20 minutes ago gets the 15-minute
            // retry.
            switch (result)
            {
                case TaskActionResultAnswer answer when (DateTime.UtcNow - result.WorkItem.Created).TotalHours >= 1:
                    answer.NextRun = null;
                    return ActionStateEnum.Error;
                case TaskActionResultAnswer answer when (DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 10:
                    answer.NextRun = DateTime.UtcNow.AddMinutes(15);
                    return ActionStateEnum.FinishSuccessfully;
                case TaskActionResultAnswer answer:
                    answer.NextRun = DateTime.UtcNow.AddSeconds(10);
                    return ActionStateEnum.FinishSuccessfully;
            }
        }
        finally
        {
            context.PopBusinessContext();
        }

        // Reached only after an exception when result is not a TaskActionResultAnswer.
        return ActionStateEnum.Error;
    }

    protected override string DefaultTitle => "Collect Currency Rates (GDS)";

    private async Task CollectFromGdsAsync(DataContext parentContext, CancellationToken ct)
    {
        foreach (var backendBase in ObjectFabric.Backends)
        {
            if (ct.IsCancellationRequested)
            {
                Log.ForContext<CollectGdsCurrencyRatesAction>().Debug("Stop signal is received");
                break;
            }

            Watchdog?.Alive();

            // Non-GDS backends are skipped only after the watchdog ping, so the loop keeps
            // signalling liveness even when it does no work.
            if (backendBase is not GdsBackendBase gdsBackend)
                continue;

            try
            {
                var required = await gdsBackend.GetRequiredCurrencyRatesAsync(parentContext, ct).ConfigureAwait(false);
                
                Logger.Debug("{Gds} required currency rates: {@Required}", gdsBackend.GdsType, required);
                foreach (var pair in required)
                {
                    if (ct.IsCancellationRequested)
                    {
                        Log.ForContext<CollectGdsCurrencyRatesAction>().Debug("Stop signal is received");
                        return;
                    }
                    // Each pair gets its own child DataContext, which is disposed at the end of
                    // that pair's iteration.
                    await using var bizContext = new DataContext(parentContext);
                    
                    var fromDate = await CurrencyRatesHelper.GetLastCollectedRateDateAsync(bizContext, gdsBackend.Name, pair.CurrencyCode, pair.CountryCode, ct).ConfigureAwait(false);
                    // DateTime.MinValue means nothing has been collected yet, so collection starts
                    // 30 back-office days ago.
                    if (fromDate == DateTime.MinValue)
                        fromDate = DateTimeHelper.BackOfficeNow.Date.AddDays(-30);
                    var lastDateTime = await CurrencyRatesHelper.GetLastCollectionDateTimeUtcAsync(bizContext, gdsBackend.Name, pair.CurrencyCode, pair.CountryCode, ct).ConfigureAwait(false);
                    var nextCollectionTime = gdsBackend.GetNextCurrencyRatesCheckTimeUtc(lastDateTime);
                    Watchdog?.Alive();
                    var nowTime = DateTime.UtcNow;
                    // When the check time has not arrived, nothing is fetched, but that time still
                    // competes for the earliest next run.
                    if (nextCollectionTime <= nowTime)
                    {
                        Log.ForContext<CollectGdsCurrencyRatesAction>()
                            .Information("Getting currency rates from {Source}", gdsBackend.Name);

                        var recDate = fromDate.Date;
                        // Clamping a future start date to today means the day loop always runs at
                        // least once.
                        if (recDate > DateTimeHelper.BackOfficeNow.Date)
                            recDate = DateTimeHelper.BackOfficeNow.Date;
                        while (true)
                        {
                            Watchdog?.Alive();
                            try
                            {
                                var rates = await gdsBackend
                                    .GetCurrencyRatesAsync(bizContext, recDate, pair.CurrencyCode, pair.CountryCode, 60000 ,ct)
                                    .ConfigureAwait(false);
                                Watchdog?.Alive();
                                if (rates.Count > 0)
                                {
                                    var isOk = await CurrencyRatesHelper.SaveListAsync(bizContext, rates, ct).ConfigureAwait(false);
                                    // A successful save offers the backend's next check time
                                    // computed from nowTime, which is taken once per pair before
                                    // the day loop.
                                    if (isOk) CorrectNextCheckTime(gdsBackend.GetNextCurrencyRatesCheckTimeUtc(nowTime));
                                }
                            }
                            catch (OperationCanceledException)
                            {
                                Log.ForContext<CollectGdsCurrencyRatesAction>().Debug("Stop signal is received");
                                return;
                            }
                            catch (Exception exc)
                            {
                                Log.ForContext<CollectGdsCurrencyRatesAction>().Error(exc,
                                    "{TypeName}.GetCurrencyRates exception for country {CountryCode} to currency {ToCurrency} on {RateDate}",
                                    gdsBackend.GetType().ShortName(),
                                    pair.CountryCode,
                                    pair.CurrencyCode,
                                    recDate);
                            }

                            recDate = recDate.Date.AddDays(1);

                            if (ct.IsCancellationRequested)
                            {
                                Log.ForContext<CollectGdsCurrencyRatesAction>().Debug("Stop signal is received");
                                return;
                            }

                            Watchdog?.Alive();
                            // The loop ends once the date passes today's back-office date, which
                            // is re-read each pass.
                            if (recDate > DateTimeHelper.BackOfficeNow.Date)
                                break;
                        }
                    }
                    else
                    {
                        CorrectNextCheckTime(nextCollectionTime);
                    }

                    Watchdog?.Alive();
                }
            }
            catch (NotImplementedException)
            {
                continue;
            }
            catch (Exception err)
            {
                Log.ForContext<CollectGdsCurrencyRatesAction>().Error(err, "{TypeName}.GetCurrencyRates exception",
                    gdsBackend.GetType().ShortName());
                // Any other backend error offers a retry one minute from now. It takes effect only
                // if it is earlier than the current candidate.
                CorrectNextCheckTime(DateTime.UtcNow.AddMinutes(1));
            }
        }
    }

    /// <summary>
    /// Keeps the minimum of the offered times: with 10:30 stored, 10:15 replaces it and 10:45 does
    /// not. A null offer never overwrites a stored value.
    /// </summary>
    private void CorrectNextCheckTime(DateTime? nextCheckUtc)
    {
        if (_nextClosestRun != null)
        {
            if (nextCheckUtc != null && nextCheckUtc.Value < _nextClosestRun.Value)
            {
                _nextClosestRun = nextCheckUtc;
            }
        }
        else
            _nextClosestRun = nextCheckUtc;
    }
}
