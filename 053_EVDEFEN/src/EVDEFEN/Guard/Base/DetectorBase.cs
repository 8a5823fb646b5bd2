using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Holds the settings and presenter, plus one shared lazy initialization that loads this detector's
/// data from the registrar by Config.Id.
/// </summary>
public abstract class DetectorBase<TConfig, TProblemPresenter>: IProblemDetector
    where TConfig: DetectorConfigBase, new()
    where TProblemPresenter: IProblemPresenter, new()
{
    protected const string TestExecutionContextName = "Test request execution context";

    private Lazy<Task<bool>> _lazyInitialization;
    private readonly object _lock = new object();
    
    
    protected readonly IProblemRegistrar Registrar;
    protected readonly string ExecutionModule;
    protected readonly TConfig Config;


    protected DetectorBase(IProblemRegistrar problemRegistrar)
    {
        Registrar = problemRegistrar;
        // Name of the entry assembly, sent with every registration. It is null when the process
        // has no managed entry assembly.
        ExecutionModule = Assembly.GetEntryAssembly()?.GetName().Name;
        Config = new TConfig();
        Presenter = new TProblemPresenter();
        ResetInitialization();
    }

    public TProblemPresenter Presenter { get; }
    
    public Task<bool> InitAsync()
    {
        // Skips the Enabled check so that settings load even for a disabled detector. It does not
        // retry on an exception.
        return EnsureInitializedAsync(false, true);
    }

    [MemberNotNull(nameof(_lazyInitialization))]
    public void ResetInitialization()
    {
        // The swap is atomic: callers already awaiting the old Lazy finish with it, while later
        // callers start a fresh load.
        Interlocked.Exchange(ref _lazyInitialization, new Lazy<Task<bool>>(InitializeAsync));
    }
    
    
    public string Id => Config.Id;

    public DateTime LastLoadDataUtc { get; private set; }

    public DateTime LastCheckUtc { get; protected set; }

    public DateTime? LastErrorUtc { get; set; }

    private async Task<bool> InitializeAsync()
    {
        try
        {
            var data = await Registrar.GetDetectorDataAsync(Config.Id, CancellationToken.None).ConfigureAwait(false);
            
            // LastLoadDataUtc advances only when SetData accepts the data.
            if (!Config.SetData(data))
                return false;

            LastLoadDataUtc = DateTime.UtcNow;

            return true;
        }
        catch
        {
            //we should not return exception for the first time because of CloseAllOpenedProblemsAsync  when service down time more that lease time
            return false;
        }
    }

    /// <summary>
    /// A false result stays cached in the Lazy until ResetInitialization is called, so a failed
    /// load is not retried on the next call. Only an exception triggers a reset and a retry. The
    /// retry passes allowRetry false, so a second exception is wrapped in
    /// InvalidOperationException, and it no longer honours ignoreDisable.
    /// </summary>
    protected async Task<bool> EnsureInitializedAsync(bool allowRetry = true, bool ignoreDisable = false)
    {
        if (!ignoreDisable && !Config.Enabled)
            return false;
        
        try
        {
            return await _lazyInitialization.Value.ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            if (allowRetry)
            {
                lock (_lock)
                {
                    ResetInitialization();
                }

                return await EnsureInitializedAsync(false, false).ConfigureAwait(false);
            }
            throw new InvalidOperationException("Initialization failed", ex);
        }
    }
    
    IProblemDetectorConfig IProblemDetector.Config => Config;
    
    /// <summary>
    /// Displays a brief explanation of the purpose of a given detector type. 
    /// This description helps operators quickly understand what specific conditions or checks the detector performs.
    /// </summary>
    public string Explanation => Presenter.Explanation;
    /// <summary>
    /// Returns a short title to display for a given detected problem item. 
    /// This title is primarily displayed in a "row header" within the problems list, in the UI and messenger alerts, allowing users to quickly identify the nature of the issue.
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public string ShowProblemTitle(string data)
    {
        return Presenter.ShowProblemTitle(data);
    }

    /// <summary>
    /// Shows a detailed explanation for a specific detected problem item. 
    /// This is displayed when the operator selects a detected issue in the UI or receives detailed alerts through messengers, leading to a fail-notification or a dedicated issue view.
    /// </summary>
    /// <param name="data"></param>
    /// <param name="notificationType"></param>
    /// <returns></returns>
    public string ShowProblemDetails(string data, NotificationTypeEnum notificationType)
    {
        return Presenter.ShowProblemDetails(data, notificationType);
    }

    public virtual ValueTask<bool> CanRepairAsync(CancellationToken ct)
    {
        return ValueTask.FromResult(false);
    }

    public bool IsRepairing { get; protected set; }

    /// <summary>
    /// Throws unless overridden. A subclass that returns true from CanRepairAsync must override
    /// this as well.
    /// </summary>
    public virtual Task<bool> TryRepairProblemAsync(IProblem problem, INotificationQueue notificationQueue, CancellationToken ct)
    {
        throw new NotSupportedException();
    }

    public virtual string ShowRepairDetails(RepairNotification repairNotification, NotificationTypeEnum notificationType)
    {
        return null;
    }
    
    public virtual Task<bool> SignalAsync(string signal, CancellationToken ct)
    {
        return Task.FromResult(false);
    }
    
    /// <summary>
    /// Newtonsoft.Json ShouldSerialize convention: LastCheckUtc is omitted while it still holds the
    /// DateTime default.
    /// </summary>
    public bool ShouldSerializeLastCheckUtc()
    {
        return LastCheckUtc != default;
    }   
    
    /// <summary>
    /// LastErrorUtc is omitted while it is null.
    /// </summary>
    public bool ShouldSerializeLastErrorUtc()
    {
        return LastErrorUtc.HasValue;
    }

}
