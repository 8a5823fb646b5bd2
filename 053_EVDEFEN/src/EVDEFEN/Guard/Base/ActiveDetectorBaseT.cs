/*
 * Base for active problem detectors. A derived class calls Init with its stored data and a
 * registrar, then reports through ReportProblem, which blocks on the registrar's async call and
 * returns the new problem id. InitAsync and ResetInitialization only reflect or repeat that Init,
 * and TestAsync registers a sample problem built by the derived class. Repair is never offered:
 * CanRepairAsync is false and TryRepairProblemAsync throws.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Active detector whose settings object also presents its problems (title, details,
/// explanation). It is set up with Init and reports synchronously; nothing is reported before
/// Init or while the detector is disabled.
/// </summary>
public abstract class ActiveDetectorBase<TActiveDetectorConfig> : IActiveProblemDetector
    where TActiveDetectorConfig : ActiveDetectorConfigBase, new()
{
    /// <summary>
    /// Every TestAsync registration uses this execution context, which separates test problems from
    /// real ones.
    /// </summary>
    protected const string TestExecutionContextName = "Test request execution context";

    /// <summary>
    /// The entry assembly's name is sent as the module with every registration; it is null when the
    /// process has no managed entry assembly.
    /// </summary>
    protected readonly string ExecutionModule = Assembly.GetEntryAssembly()?.GetName().Name;

    protected IProblemRegistrar Registrar { get; private set; }

    /// <summary>
    /// Config is created at construction, so it exists before Init; Init only fills it through
    /// SetData.
    /// </summary>
    public TActiveDetectorConfig Config { get; } = new();

    IProblemDetectorConfig IProblemDetector.Config => Config;

    IActiveProblemDetectorConfig IActiveProblemDetector.Config => Config;

    public string Id => Config.Id;

    public DateTime LastLoadDataUtc { get; private set; }

    /// <summary>
    /// LastCheckUtc has a protected setter and is written only by derived classes.
    /// </summary>
    public DateTime LastCheckUtc { get; protected set; }

    public DateTime? LastErrorUtc { get; set; }

    public string Explanation => Config.Explanation;

    /// <summary>
    /// IsRepairing is always false, since this base never starts a repair.
    /// </summary>
    public bool IsRepairing => false;

    /// <summary>
    /// Applies the stored settings and keeps the registrar for later reports.
    /// </summary>
    protected void Init(ProblemDetectorData data, IProblemRegistrar registrar)
    {
        Registrar = registrar;
        // Registrar is stored either way, but LastLoadDataUtc advances only when SetData reports
        // true.
        if (Config.SetData(data))
            LastLoadDataUtc = DateTime.UtcNow;
    }

    public Task<bool> InitAsync()
    {
        // InitAsync does no work; it only reports whether Init has already supplied a non-null
        // registrar.
        return Task.FromResult(Registrar != null);
    }

    public void ResetInitialization()
    {
        if (Registrar == null)
            return;
        // This re-reads the stored data by Config.Id and runs Init again with the same registrar;
        // before the first Init it does nothing.
        Init(Registrar.GetDetectorData(Config.Id), Registrar);
    }

    /// <summary>
    /// Registers a problem and returns its id, or 0 when nothing was registered.
    /// </summary>
    protected long ReportProblem(string executionContext, string problemData)
    {
        if (Registrar == null || !Config.Enabled)
            return 0;
        // GetAwaiter().GetResult() blocks the calling thread until registration finishes and
        // rethrows the original exception rather than an AggregateException.
        return Registrar.RegisterProblemAsync(this, ExecutionModule, executionContext, problemData, Config.NotificationDelay)
            .GetAwaiter().GetResult();
    }

    protected long ReportProblem(string executionContext, string problemData, string attachmentName, string attachmentMimeType, string attachmentPath)
    {
        if (Registrar == null || !Config.Enabled)
            return 0;
        return Registrar.RegisterProblemAsync(this, ExecutionModule, executionContext, problemData, Config.NotificationDelay,
            attachmentName, attachmentMimeType, attachmentPath).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Supplies the payload for TestAsync.
    /// </summary>
    protected abstract CheckProblemResult GetTestProblemResult();

    public async Task<bool> TestAsync(CancellationToken ct)
    {
        if (Registrar == null || !Config.Enabled)
            return false;
        // The attachment checks run in order, so a body wins over a path when both are set. If the
        // name or MIME type is missing, the problem is registered without an attachment. A
        // returned id above 0 counts as success.
        var result = GetTestProblemResult();
        if (result.AttachmentName != null && result.AttachmentMimeType != null && result.AttachmentBody != null)
            return 0 < await Registrar.RegisterProblemAsync(this, ExecutionModule, TestExecutionContextName, result.ProblemData, Config.NotificationDelay,
                result.AttachmentName, result.AttachmentMimeType, result.AttachmentBody, true, ct).ConfigureAwait(false);
        if (result.AttachmentName != null && result.AttachmentMimeType != null && result.AttachmentPath != null)
            return 0 < await Registrar.RegisterProblemAsync(this, ExecutionModule, TestExecutionContextName, result.ProblemData, Config.NotificationDelay,
                result.AttachmentName, result.AttachmentMimeType, result.AttachmentPath, true, ct).ConfigureAwait(false);
        return 0 < await Registrar.RegisterProblemAsync(this, ExecutionModule, TestExecutionContextName, result.ProblemData, Config.NotificationDelay, true, ct)
            .ConfigureAwait(false);
    }

    public Task<bool> CloseAllOpenedProblemsAsync(CancellationToken ct)
    {
        // Before Init, false is returned and the registrar is never called.
        if (Registrar == null)
            return Task.FromResult(false);
        return Registrar.UnRegisterAllProblemsAsync(this, ct);
    }

    public string ShowProblemTitle(string data) => Config.ShowProblemTitle(data);

    public string ShowProblemDetails(string data, NotificationTypeEnum notificationType) => Config.ShowProblemDetails(data, notificationType);

    public ValueTask<bool> CanRepairAsync(CancellationToken ct) => ValueTask.FromResult(false);

    public Task<bool> TryRepairProblemAsync(IProblem problem, INotificationQueue notificationQueue, CancellationToken ct)
    {
        // This always throws; it matches CanRepairAsync returning false, so callers must check
        // that first.
        throw new NotSupportedException();
    }

    public string ShowRepairDetails(RepairNotification repairNotification, NotificationTypeEnum notificationType) => null;

    /// <summary>
    /// Every signal is ignored and reported as not handled.
    /// </summary>
    public Task<bool> SignalAsync(string signal, CancellationToken ct) => Task.FromResult(false);
}
