using System;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// Detector base for passive detectors that are checked by the passive detector processor
/// when their next check time is due. They follow the same problem lifecycle as active detectors
/// (register/unregister on problem start/end).
/// </summary>
/// <typeparam name="TPassiveDetectorConfig">Type of passive detector configuration</typeparam>
/// <typeparam name="TProblemPresenter">Type of problem presenter</typeparam>
public abstract class PassiveDetectorBase<TPassiveDetectorConfig, TProblemPresenter>
    : DetectorBase<TPassiveDetectorConfig, TProblemPresenter>, IPassiveProblemDetector
    where TPassiveDetectorConfig : PassiveDetectorConfigBase, new()
    where TProblemPresenter : IProblemPresenter, new()
{
    /// <summary>
    /// Explicit implementation so the processor can record a failure time through the interface. An
    /// enabled check clears it again before it runs.
    /// </summary>
    DateTime? IPassiveProblemDetector.LastErrorUtc { get => LastErrorUtc; set => LastErrorUtc = value; }
    /// <summary>
    /// Context name for the registrar (e.g. the host/server name of the execution context).
    /// </summary>
    protected readonly string ExecutionContextName;

    /// <summary>
    /// Date/time value, in UTC, for the next execution of the detector.
    /// </summary>
    public abstract DateTime NextCheckUtc { get; }

    /// <summary>
    /// Check if the problem exists and collect its details in a result.
    /// </summary>
    /// <param name="stoppingToken">A token that will be cancelled when the processor stops.</param>
    /// <returns>The check result describing the problem state.</returns>
    protected abstract Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken stoppingToken);

    /// <summary>
    /// Constructor of the passive detector base.
    /// </summary>
    /// <param name="problemRegistrar">Object to register a problem event in.</param>
    /// <param name="executionContextName">Configured context name (e.g. machine/server name).</param>
    protected PassiveDetectorBase(IProblemRegistrar problemRegistrar, string executionContextName) : base(problemRegistrar)
    {
        ExecutionContextName = executionContextName;
    }

    /// <summary>
    /// Runs the check of <see cref="OnCheckProblemAsync(CancellationToken)"/> and
    /// registers/unregisters problems, including the test-run logic.
    /// </summary>
    public async Task CheckProblemAsync(CancellationToken stoppingToken)
    {
        // When this returns false the whole cycle is skipped: no check, no test handling, no
        // LastCheckUtc update and no CheckCompleted call.
        if (!await EnsureInitializedAsync(true, false).ConfigureAwait(false)) return;

        if (Config.Enabled)
        {
            // Cleared before the check so an earlier failure is not carried into this run. If the
            // check throws, the processor stores a new time.
            LastErrorUtc = null;

            var checkResult = await OnCheckProblemAsync(stoppingToken).ConfigureAwait(false);

            // A problem result registers the problem, and a clean result unregisters it under the
            // same module and context name. The flag false marks both as real, not test, problems.
            if (checkResult.HasProblem)
            {
                // register the problem
                if (checkResult.AttachmentName != null && checkResult.AttachmentMimeType != null)
                {
                    // An attachment needs both a name and a MIME type. When both a body and a path
                    // are set, the in-memory body is used.
                    if (checkResult.AttachmentBody != null)
                        await Registrar.RegisterProblemAsync(this, ExecutionModule, ExecutionContextName, checkResult.ProblemData, Config.NotificationDelay,
                            checkResult.AttachmentName, checkResult.AttachmentMimeType, checkResult.AttachmentBody, false, stoppingToken).ConfigureAwait(false);
                    else if (checkResult.AttachmentPath != null)
                        await Registrar.RegisterProblemAsync(this, ExecutionModule, ExecutionContextName, checkResult.ProblemData, Config.NotificationDelay,
                            checkResult.AttachmentName, checkResult.AttachmentMimeType, checkResult.AttachmentPath, false, stoppingToken).ConfigureAwait(false);
                }
                else
                {
                    await Registrar.RegisterProblemAsync(this, ExecutionModule, ExecutionContextName, checkResult.ProblemData, Config.NotificationDelay,
                        false, stoppingToken).ConfigureAwait(false);
                }
            }
            else
            {
                // unregister the problem
                await Registrar.UnRegisterProblemAsync(this, ExecutionModule, ExecutionContextName, stoppingToken).ConfigureAwait(false);
            }
        }

        // Test handling runs whether or not the detector is enabled. The test alert uses a fixed
        // context name and the test flag true, so it does not share the real problem's context.
        if (Config.IsTestModeActivated)
        {
            // handle test-run requests by the user
            var checkResult = await GetTestProblemResultAsync(stoppingToken).ConfigureAwait(false);

            // register the problem
            if (checkResult.AttachmentName != null && checkResult.AttachmentMimeType != null)
            {
                if (checkResult.AttachmentBody != null)
                    await Registrar.RegisterProblemAsync(this, ExecutionModule, "Test request execution context", checkResult.ProblemData, Config.NotificationDelay,
                        checkResult.AttachmentName, checkResult.AttachmentMimeType, checkResult.AttachmentBody, true, stoppingToken).ConfigureAwait(false);
                else if (checkResult.AttachmentPath != null)
                    await Registrar.RegisterProblemAsync(this, ExecutionModule, "Test request execution context", checkResult.ProblemData, Config.NotificationDelay,
                        checkResult.AttachmentName, checkResult.AttachmentMimeType, checkResult.AttachmentPath, true, stoppingToken).ConfigureAwait(false);
            }
            else
            {
                await Registrar.RegisterProblemAsync(this, ExecutionModule, "Test request execution context", checkResult.ProblemData, Config.NotificationDelay,
                    true, stoppingToken).ConfigureAwait(false);
            }
        }
        else
        {
            // A TestTerm still set while test mode is off marks a finished test run. It is cleared
            // before the unregister call, so a failing unregister is not repeated on later cycles.
            if (Config.TestTerm != null)
            {
                // the test-term has passed => unregister it
                Config.TestTerm = null;
                await Registrar.UnRegisterProblemAsync(this, ExecutionModule, "Test request execution context", stoppingToken)
                    .ConfigureAwait(false);
            }
        }

        // Reached only when every step above succeeded. An exception propagates to the caller and
        // leaves LastCheckUtc and CheckCompleted untouched.
        LastCheckUtc = DateTime.UtcNow;

        // tell the registrar that the check cycle of this detector is completed
        Registrar.CheckCompleted(this);
    }

    /// <summary>
    /// Closes all open problems of the detector.
    /// </summary>
    public async Task<bool> CloseAllOpenedProblemsAsync(CancellationToken ct)
    {
        // Returns false without closing anything when initialization fails. The caller can then
        // try again on a later cycle.
        if (!await EnsureInitializedAsync(true, true).ConfigureAwait(false)) return false;
        return await Registrar.UnRegisterAllProblemsAsync(this, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Gets the test result of the detector when a user has requested a test run.
    /// </summary>
    /// <returns>The test check result.</returns>
    protected virtual Task<CheckProblemResult> GetTestProblemResultAsync(CancellationToken ct)
    {
        // default: generic test problem
        return Task.FromResult(GetTestProblemResult());
    }

    protected virtual CheckProblemResult GetTestProblemResult()
    {
        return new CheckProblemResult("This is a test alert.");
    }
}

/// <summary>
/// Configuration base of passive detectors.
/// </summary>
public abstract class PassiveDetectorConfigBase : DetectorConfigBase
{
    /// <summary>
    /// Constructor.
    /// </summary>
    protected PassiveDetectorConfigBase()
    {
    }

    public bool IsTestModeActivated => IsTestActivated;
}
