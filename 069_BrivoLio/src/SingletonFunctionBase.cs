using System.Diagnostics;
using Serilog;
using MivoNix.Client;
using EVDEFEN.Messaging;

namespace BrivoLio;

/// <summary>
/// A scheduled job that runs in one place at a time within its scope (everywhere, per machine or
/// per application). Its schedule and last result are kept in SingletonFunctionData; a run holds
/// the core mutex of the function and of RequiredMutexNames.
/// </summary>
public abstract class SingletonFunctionBase
{
    /// <summary>
    /// The result of one run: its code, a message and data handed to the next run.
    /// </summary>
    public record SingletonFunctionResult
    {
        public SingletonFunctionResult(SingleFunctionResultEnum resultCode, string? result = null, string? customData = null)
        {
            ResultCode = resultCode;
            Result = result;
            CustomData = customData;
        }

        public SingleFunctionResultEnum ResultCode { get; set; }

        public string? Result { get; set; }

        public string? CustomData { get; set; }

        public override string ToString() => string.IsNullOrEmpty(Result) ? ResultCode.ToString() : $"{ResultCode}: {Result}";
    }

    public enum SingletonFunctionStartResultEnum
    {
        /// <summary>The function ran.</summary>
        Started,
        /// <summary>The next start has not come yet.</summary>
        NotDue,
        /// <summary>Another process holds the function's mutex.</summary>
        Locked,
        /// <summary>The function is switched off.</summary>
        Disabled,
    }

    protected readonly ILogger Logger;

    /// <param name="functionName">Name that identifies the function and its stored schedule.</param>
    /// <param name="scope">Where the function must not run twice at once.</param>
    /// <param name="period">Time from one run to the next; one hour when not given.</param>
    /// <param name="pollingInterval">How often a runner checks whether the function is due; one minute when not given.</param>
    /// <param name="retryInterval">Delay before the next try after a postponed or failed run; the polling interval when not given.</param>
    protected SingletonFunctionBase(string functionName, SingletonFunctionScopeEnum scope = SingletonFunctionScopeEnum.Global,
        TimeSpan? period = null, TimeSpan? pollingInterval = null, TimeSpan? retryInterval = null)
    {
        FunctionName = functionName;
        Scope = scope;
        RunInterval = period ?? TimeSpan.FromHours(1);
        PollingInterval = pollingInterval ?? TimeSpan.FromMinutes(1);
        RetryInterval = retryInterval ?? PollingInterval;
        Logger = Log.ForContext(GetType()).ForContext("FunctionName", functionName);
    }

    public string FunctionName { get; }

    public SingletonFunctionScopeEnum Scope { get; }

    public TimeSpan RunInterval { get; }

    public TimeSpan PollingInterval { get; }

    public TimeSpan RetryInterval { get; }

    /// <summary>
    /// Further core mutexes held during a run, so functions sharing one never run together.
    /// </summary>
    public virtual string[] RequiredMutexNames => [];

    /// <summary>
    /// Lets a function move a proposed next start, for example into a maintenance window.
    /// </summary>
    protected virtual DateTime AdjustToNextValidStartTime(DateTime proposedTime) => proposedTime;

    protected virtual bool IsEnabled(DataContext context) => true;

    protected abstract Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string? dataCustomData, CancellationToken ct);

    public static string GetStartSignalName(string functionName) => "SingletonFunctionStart." + functionName;

    /// <summary>
    /// Wakes the runners of a function so it starts without waiting for the next poll.
    /// </summary>
    public static void SendStartSignal<T>(DataContext context) where T : SingletonFunctionBase, new()
    {
        SignalBase<ManualResetSignal>.FastSet(GetStartSignalName(new T().FunctionName), CancellationToken.None);
    }

    /// <summary>
    /// Runs the function if it is due, or at once when forced. waitTimeoutMilliseconds limits the
    /// wait for the function's mutex. The next start is stored after the run: a full RunInterval later
    /// after success, RetryInterval later otherwise.
    /// </summary>
    public async Task<SingletonFunctionStartResultEnum> RunAsync(DataContext context, int waitTimeoutMilliseconds, CancellationToken ct, bool forcedStart = false)
    {
        if (context.CoreClient == null)
            throw new InvalidOperationException("Core client not initialized");
        if (!IsEnabled(context))
            return SingletonFunctionStartResultEnum.Disabled;

        var locks = new List<MutexLock>();
        try
        {
            foreach (var name in new[] { SingletonFunctionData.MakeLockId(this) }.Concat(RequiredMutexNames))
            {
                try
                {
                    locks.Add(await context.CoreClient.WaitMutexAsync(name, waitTimeoutMilliseconds, ct, false, true).ConfigureAwait(false));
                }
                catch (TimeoutException)
                {
                    Logger.Debug("{FunctionName}: mutex {MutexName} is busy", FunctionName, name);
                    return SingletonFunctionStartResultEnum.Locked;
                }
            }

            var data = await SingletonFunctionData.GetDataAsync(context, this, true, ct).ConfigureAwait(false) ?? new SingletonFunctionData(this);
            var now = DateTime.UtcNow;
            if (!forcedStart && data.NextStart != null && data.NextStart > now)
                return SingletonFunctionStartResultEnum.NotDue;

            await data.MarkStartAsync(context, forcedStart ? SingletonFunctionStartEnum.Forced : SingletonFunctionStartEnum.Schedule, ct).ConfigureAwait(false);
            var sw = Stopwatch.StartNew();
            SingletonFunctionResult result;
            try
            {
                result = await OnRunAsync(context, forcedStart, data.CustomData, ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                result = new SingletonFunctionResult(SingleFunctionResultEnum.Cancelled, "Cancelled");
            }
            catch (Exception e)
            {
                Logger.Error(e, "{FunctionName} failed", FunctionName);
                result = new SingletonFunctionResult(SingleFunctionResultEnum.Error, e.Message);
            }
            sw.Stop();

            if (result.CustomData != null)
                data.CustomData = result.CustomData;
            data.NextStart = result.ResultCode == SingleFunctionResultEnum.Ok
                ? AdjustToNextValidStartTime(DateTime.UtcNow.Add(RunInterval))
                : DateTime.UtcNow.Add(RetryInterval);
            await data.MarkFinishAsync(context, result, sw.Elapsed, CancellationToken.None).ConfigureAwait(false);
            Logger.Debug("{FunctionName} finished in {Elapsed}: {Result}", FunctionName, sw.Elapsed, result);
            return SingletonFunctionStartResultEnum.Started;
        }
        finally
        {
            for (var i = locks.Count - 1; i >= 0; i--)
                await locks[i].DisposeAsync().ConfigureAwait(false);
        }
    }
}
