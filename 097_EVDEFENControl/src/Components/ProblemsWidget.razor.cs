/*
 * Keeps a sorted cache of open problems for connected, enabled hosts and gives the widget counts
 * and copied lists grouped by importance. After the first render it subscribes to host events on
 * ControlledHosts. Each event reloads either one host or every enabled host, and each reload
 * replaces that host's cached entries while holding a single semaphore. The synchronous accessors
 * take the same semaphore and return counts or arrays, so callers never enumerate the set while a
 * reload changes it. Disposal unsubscribes the handlers and disposes the semaphore, after which
 * reloads stop quietly and accessors return empty results.
 */
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Components;

public partial class ProblemsWidget : IAsyncDisposable
{
    /// <summary>
    /// A single-slot semaphore guards _openProblems; the async reload waits on it asynchronously
    /// and the accessors wait synchronously.
    /// </summary>
    private readonly SemaphoreSlim _problemsLock = new SemaphoreSlim(1);
    /// <summary>
    /// Order and equality come from HostProblemDataComparer.Default, so entries that compare equal
    /// are stored only once.
    /// </summary>
    private readonly SortedSet<HostProblemData> _openProblems = new SortedSet<HostProblemData>(HostProblemDataComparer.Default);

    [Inject]
    private GuardApiProblems Api { get; set; }
    [Inject]
    private ControlledHosts ControlledHosts { get; set; }

    #region Overrides of ComponentBase

    /// <inheritdoc />
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
    }

    /// <inheritdoc />
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
        // Handlers are attached only on the first render, so later re-renders do not subscribe
        // again; a full load of all hosts follows.
        if (firstRender)
        {
            ControlledHosts.OnConnected += OnConnected;
            ControlledHosts.HostListChanged += OnHostListChanged;
            ControlledHosts.OnNewProblem += OnNewProblem;
            ControlledHosts.OnProblemChange += OnProblemChange;
            await LoadProblemsAsync();
        }
    }

    /// <summary>
    /// The problem id is ignored; any change reloads every open problem of that one host.
    /// </summary>
    private Task OnProblemChange(string hostId, long problemId)
    {
        return LoadProblemsAsync(hostId);
    }

    private Task OnNewProblem(string hostId, EVDEFEN.Guard.Base.ProblemData problem)
    {
        return LoadProblemsAsync(hostId);
    }

    /// <summary>
    /// A change to the host list reloads all enabled hosts rather than a single one.
    /// </summary>
    private Task OnHostListChanged()
    {
        return LoadProblemsAsync();
    }

    private Task OnConnected(string hostId)
    {
        return LoadProblemsAsync(hostId);
    }

    #endregion

    #region Implementation of IAsyncDisposable

    /// <inheritdoc />
    public async ValueTask DisposeAsync()
    {
        try
        {
            ControlledHosts.OnConnected -= OnConnected;
            ControlledHosts.HostListChanged -= OnHostListChanged;
            ControlledHosts.OnNewProblem -= OnNewProblem;
            ControlledHosts.OnProblemChange -= OnProblemChange;
            // Uses asynchronous disposal when the semaphore offers it and falls back to Dispose
            // otherwise.
            if (_problemsLock is IAsyncDisposable problemsLockAsyncDisposable)
            {
                await problemsLockAsyncDisposable.DisposeAsync();
            }
            else
            {
                _problemsLock.Dispose();
            }
        }
        catch (JSDisconnectedException)
        {
        }
    }

    #endregion

    /// <summary>
    /// With a null hostId it loads all enabled hosts. Otherwise it loads the one host only if it
    /// exists and is enabled; for example, a disabled or unknown id yields an empty array and the
    /// cache is not touched.
    /// </summary>
    private async Task LoadProblemsAsync(string hostId = null)
    {
        try
        {
            Host[] hosts;
            if (hostId == null)
            {
                hosts = await ControlledHosts.GetEnabledHostsAsync();
            }
            else
            {
                var host = await ControlledHosts.GetHostFromDbAsync(hostId);
                hosts = host?.Enabled == true
                    ? new[] { host }
                    : Array.Empty<Host>();
            }
            foreach (var host in hosts)
            {
                // Hosts that are not connected are skipped, and their cached entries stay as they
                // are.
                if (!ControlledHosts.IsConnected(host.Id))
                {
                    continue;
                }
                // The request runs before the lock is taken, so accessors are not held up while it
                // waits.
                var openProblems = await Api.GetOpenProblemsAsync(host.Id, 
                    Guard.Base.ProblemImportanceEnum.Information);
                await _problemsLock.WaitAsync();
                try
                {
                    // The host's old entries are removed before the new ones are added, so
                    // problems that are no longer open disappear. A null or empty response leaves
                    // the host with no entries.
                    _openProblems.RemoveWhere(x => x.HostId == host.Id);
                    if (openProblems is {Length: > 0})
                        _openProblems.UnionWith(openProblems.Select(x => new HostProblemData(host.Id, host.Name, x)));
                }
                finally
                {
                    _problemsLock.Release();
                }
            }
        }
        catch (ObjectDisposedException)
        {
            // The semaphore was disposed during the reload, so the method returns without asking
            // for a re-render.
            return;
        }

        // InvokeAsync runs StateHasChanged on the renderer's context because the event handlers
        // may run elsewhere; the call is not awaited.
        InvokeAsync(StateHasChanged);
    }

    private string GetExplanation(string problemHostId, long problemId)
    {
        // Task.Run starts the async call away from the current context, and .Result blocks until
        // the explanation arrives.
        return Task.Run(() => Api.GetProblemExplanationAsync(problemHostId, problemId)).Result;
    }

    private int ErrorCount()
    {
        try
        {
            // Waits synchronously because it is called while the widget renders. If the semaphore
            // is already disposed, the method returns 0.
            _problemsLock.Wait();
            try
            {
                // Counts Error and every importance whose enum value is below Error.
                return _openProblems.Count(x => x.Importance <=
                        Guard.Base.ProblemImportanceEnum.Error);
            }
            finally
            {
                _problemsLock.Release();
            }
        }
        catch (ObjectDisposedException)
        {
            return 0;
        }
    }

    /// <summary>
    /// We must create a copy of the problems list because the original list may be modified while iterating
    /// and doing some async operations.
    /// </summary>
    private IEnumerable<HostProblemData> ErrorProblems()
    {
        try
        {
            _problemsLock.Wait();
            try
            {
                return _openProblems
                    .Where(x => x.Importance <= Guard.Base.ProblemImportanceEnum.Error)
                    .ToArray();
            }
            finally
            {
                _problemsLock.Release();
            }
        }
        catch (ObjectDisposedException)
        {
            return Array.Empty<HostProblemData>();
        }
    }

    private int WarningCount()
    {
        try
        {
            _problemsLock.Wait();
            try
            {
                return _openProblems.Count(x => x.Importance ==
                        Guard.Base.ProblemImportanceEnum.Warning);
            }
            finally
            {
                _problemsLock.Release();
            }
        }
        catch (ObjectDisposedException)
        {
            return 0;
        }
    }

    /// <summary>
    /// Returns an array copy taken under the lock, the same way as ErrorProblems.
    /// </summary>
    private IEnumerable<HostProblemData> WarningProblems()
    {
        try
        {
            _problemsLock.Wait();
            try
            {
                return _openProblems
                    .Where(x => x.Importance == Guard.Base.ProblemImportanceEnum.Warning)
                    .ToArray();
            }
            finally
            {
                _problemsLock.Release();
            }
        }
        catch (ObjectDisposedException)
        {
            return Array.Empty<HostProblemData>();
        }
    }

    /// <summary>
    /// Counts only Information entries, using an exact match just as the warning accessors do.
    /// </summary>
    private int InfoCount()
    {
        try
        {
            _problemsLock.Wait();
            try
            {
                return _openProblems.Count(x => x.Importance ==
                    Guard.Base.ProblemImportanceEnum.Information);
            }
            finally
            {
                _problemsLock.Release();
            }
        }
        catch (ObjectDisposedException)
        {
            return 0;
        }
    }

    private IEnumerable<HostProblemData> InfoProblems()
    {
        try
        {
            _problemsLock.Wait();
            try
            {
                // The snapshot is materialised with ToArray before the semaphore is released.
                return _openProblems
                    .Where(x => x.Importance == Guard.Base.ProblemImportanceEnum.Information)
                    .ToArray();
            }
            finally
                {
                    _problemsLock.Release();
                }
            }
        catch (ObjectDisposedException)
        {
            return Array.Empty<HostProblemData>();
        }
    }
}
