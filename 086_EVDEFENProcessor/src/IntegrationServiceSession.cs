/*
 * Base for sessions with an external integration service, each holding a license requested from
 * the DataContext's CoreClient. The static factory uses reflection to find a non-public
 * constructor whose parameter types equal the argument types. It invokes that constructor, lets
 * the subclass read the configuration, then opens the session. Opening starts the license request,
 * draws a process-unique conversation id from the subclass under a shared lock, and asks the
 * subclass to create the session. If creation fails, the session is terminated. Termination runs
 * at most once per open, and every disposal path ends in disposing the pending license task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Configuration;
using WebLogBase;
using Serilog;

namespace EVDEFEN.Processor
{
    public abstract class IntegrationServiceSession : WebLogBase.IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
    {
        private static readonly ILogger Logger = Serilog.Log.Logger.ForContext<IntegrationServiceSession>(); 
        /// <summary>
        /// Changed only through BeforeNextCall, so the first call there returns 1.
        /// </summary>
        private int _callNumber;
        protected abstract LicenseTypeEnum LicenseType { get;  }

        /// <inheritdoc />
        public string SessionId { get; private set; } = "";

        public abstract string InternalName { get; }
        public abstract int MaxAllowedSessions { get; protected set; }
        public abstract int MaxInPool { get; protected set; }

        protected IntegrationServiceSession()
        {
        }

        public int CallNumber
        {
            get { return _callNumber; }
        }
        
        public int BeforeNextCall()
        {
            // Atomic, so concurrent callers each receive a distinct number.
            return Interlocked.Increment(ref _callNumber);
        }

        #region IDataContextAsyncDisposable
        public bool IsDisposed => _disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Blocks the calling thread until the async overload finishes.
        /// </summary>
        public void Dispose(DataContext context)
        {
            // ReSharper disable once AsyncVoidLambda
            AsyncHelpers.RunSync((() => DisposeAsync(context)));
        }

        /// <summary>
        /// Sets _disposing first so Dispose(bool) will not start a second disposal meanwhile. This
        /// path does not call TerminateAsync, so OnTerminateAsync is not run.
        /// </summary>
        public Task DisposeAsync(DataContext context)
        {
            _disposing = true;
            _license?.Dispose();
            _disposed = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Destructor for finalization code in a case if Dispose was not called or its call was lost in execution.
        /// This finalization method provides last chance for session disconnection. If you developed descendant IntegrationServiceSession
        /// class which will hold any other resources you have to implement own descendant logic of Dispose(...) method 
        /// which <u>MUST</u> call 'base.Dispose (disposing)' at the end of the work.
        /// </summary>
        ~IntegrationServiceSession()
        {
            Dispose(false);
        }
        /// <summary>
        /// After the core work _disposed is set, so the following Dispose(false) does nothing.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
#pragma warning disable CA1816
            await DisposeAsyncCore().ConfigureAwait(true);
#pragma warning restore CA1816
            Dispose(false);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Uses a fresh DataContext that is disposed once the disposal completes.
        /// </summary>
        private async Task DisposeAsyncCore()
        {
            await using var context = new DataContext();
            await DisposeAsync(context).ConfigureAwait(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Skips the work once disposal has finished or is in progress, which keeps finalizer
            // and explicit calls from repeating it.
            if (!_disposed && !_disposing)
            {
                using (var ctx = new DataContext())
                    AsyncHelpers.RunSync(() => DisposeAsync(ctx));
            }
        }
        #endregion
        

        private const bool _useDebugLog = false;

        protected abstract Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct);
        protected abstract string OnGenerateConversationId();
        protected abstract Task<bool> OnTerminateAsync(DataContext context);

        /// <summary>
        /// The license request from OpenAsync, kept as an unawaited task. It is null before opening
        /// and after a successful termination.
        /// </summary>
        private Task<CoreLicense>? _license;

        public int SimultaneousConnections { get; set; }

        public static async Task<IntegrationServiceSession?> GetOpenedIntegrationSession(DataContext context, Type sessionType, IntegrationConfiguration configuration, CancellationToken ct)
        {
            return await GetOpenedIntegrationSession(context, sessionType, null, configuration, ct);
        }

        public static async Task<IntegrationServiceSession?> GetOpenedIntegrationSession(DataContext context, Type sessionType,
            object? []? constructorParameters, IntegrationConfiguration configuration, CancellationToken ct)
        {
            // Only non-public instance constructors are candidates. A null argument array counts
            // as zero parameters. Each parameter type must equal the argument's exact runtime
            // type, so an argument of a derived type does not match a base-typed parameter.
            ConstructorInfo? ctor = sessionType?.GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance).FirstOrDefault(ci =>
            {
                ParameterInfo[] parameters = ci.GetParameters();
                if (parameters.Length != (constructorParameters?.Length ?? 0))
                    return false;
                
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].ParameterType != constructorParameters![i]!.GetType())
                        return false;
                }

                return true;
            });

            // For example, two string arguments give "Not found constructor for X with 2
            // parameters (System.String, System.String)."
            if (ctor == null)
                throw new ArgumentException($"Not found constructor for {sessionType?.FullName} with {constructorParameters?.Length ?? 0} parameters" +
                    ((constructorParameters?.Length ?? 0) > 0 ? $" ({string.Join(", ", constructorParameters!.Select(x => x!.GetType().FullName))})" : "") + ".");
            
            var session = ctor.Invoke(constructorParameters) as IntegrationServiceSession;

            // Returns null when the constructed object is not an IntegrationServiceSession.
            if (session == null)
                return null;

            session.Configure(configuration);

            // Allows up to 60000 ms for the license wait. A failed open has already terminated the
            // session.
            if (!await session.OpenAsync(context, ct, 60000).ConfigureAwait(false))
            {
                return null;
            }

            return session;
        }

        private async Task<bool> OpenAsync(DataContext context, CancellationToken ct, int waitTimeoutMs = 60000)
        {
            if (context.CoreClient == null)
                throw new InvalidOperationException("CoreClient should be set to DataContext.");
            
            // The license task is stored, not awaited, so the subclass's create step runs while
            // the license request is pending.
            _license = context.CoreClient.GetLicenseAsync(LicenseType, null, true, waitTimeoutMs, ct);
            // Cleared before creation so the TerminateAsync call after a failed create actually
            // does its work.
            _terminated = false;
            SessionId = GenerateConversationId();

            if (await OnCreateSessionAsync(context, ct).ConfigureAwait(false))
            {
                return true;
            }

            await TerminateAsync(context, false).ConfigureAwait(false);
            return false;
        }

        protected virtual void Configure(IntegrationConfiguration configuration)
        {
        }

        /// <summary>
        /// Static, so every session type shares one lock and one list of issued ids.
        /// </summary>
        private static readonly SemaphoreSlim GeneratorLock = new(1, 1);
        /// <summary>
        /// Entries are only ever added, so an id is never handed out twice in this process.
        /// </summary>
        private static readonly List<string> LastConversationId = new ();

        /// <inheritdoc />
        public string GenerateConversationId()
        {
            // A synchronous wait, which blocks the thread when contended.
            GeneratorLock.Wait();
            try
            {
                string result;
                do
                {
                    // Keeps asking the subclass until it returns an id not already in the list.
                    result = OnGenerateConversationId();
                } while (LastConversationId.Any(x => x == result));

                LastConversationId.Add(result);
                return result;
            }
            finally
            {
                GeneratorLock.Release();
            }
        }

        // ReSharper disable once InconsistentNaming
        private volatile bool _terminated = true;
        private volatile bool _disposed;
        private volatile bool _disposing;
        /// <summary>
        /// Serializes termination so concurrent TerminateAsync calls cannot both run the release
        /// steps.
        /// </summary>
        private readonly SemaphoreSlim _terminateLocker = new SemaphoreSlim(1, 1);

        /// <summary>
        /// The default reports success, which lets termination go on to OnTerminateAsync.
        /// </summary>
        protected virtual Task<bool> ReleaseSessionLockAsync() => Task.FromResult(true);

        public async Task TerminateAsync(DataContext context, bool clearConnection)
        {
            if (!_terminated)
            {
                await _terminateLocker.WaitAsync().ConfigureAwait(false);
                try
                {
                    // Rechecked under the lock. A caller that waited while another terminated
                    // finds the flag set and leaves.
                    if (!_terminated)
                    {
                        // Set before the release steps, so a failure in them is not retried by a
                        // later call.
                        _terminated = true;

                        try
                        {
                            var res = await ReleaseSessionLockAsync().ConfigureAwait(false);
                            // OnTerminateAsync runs only if releasing the lock succeeded. The
                            // license is disposed only if both steps return true, otherwise it is
                            // kept.
                            if (res)
                                res = await OnTerminateAsync(context);
                            if (res)
                            {
                                _license?.Dispose();
                                _license = null;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions are logged and swallowed, so callers of TerminateAsync
                            // never see them.
                            Logger.Fatal(ex, "Terminate");
                        }
                    }
                }
                finally
                {
                    _terminateLocker.Release();
                }
            }
        }
  }
}
