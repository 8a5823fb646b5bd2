/*
 * Runs one check pass of a polled detector and turns its result into registrar calls.
 * CheckProblemAsync first ensures the detector is initialized. If the detector is enabled, it runs
 * the subclass's OnCheckProblemAsync and then registers or withdraws the problem under the
 * detector's execution context. A separate test path, driven by the config's test mode, raises or
 * withdraws a synthetic problem under a fixed context name. A pass that reaches its end stamps
 * LastCheckUtc and reports completion to the registrar.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

public abstract class PassiveDetectorBase<TPassiveDetectorConfig, TProblemPresenter> : DetectorBase<TPassiveDetectorConfig, TProblemPresenter>, IPassiveProblemDetector
    where TPassiveDetectorConfig : PassiveDetectorConfigBase, new() where TProblemPresenter : IProblemPresenter, new()
{
    /// <summary>
    /// Context name for real problems. The test path registers under its own fixed name, so the
    /// real and test problems are tracked separately.
    /// </summary>
    protected readonly string ExecutionContextName;

    protected PassiveDetectorBase (IProblemRegistrar problemRegistrar, string executionContextName) : base(problemRegistrar)
    {
        ExecutionContextName = executionContextName;
    }

    public async Task CheckProblemAsync (CancellationToken stoppingToken)
    {
        // When initialization fails, the whole pass is skipped: nothing is registered,
        // LastCheckUtc is not stamped and CheckCompleted is not called.
        if (!await EnsureInitializedAsync(true, false)) return;

        if (Config.Enabled)
        {
            CheckProblemResult checkResult = await OnCheckProblemAsync(stoppingToken);

            if (checkResult.HasProblem)
            {
                // An attachment is sent only when both its name and MIME type are set, and an
                // in-memory body is preferred over a file path. Real problems pass false as the
                // last flag; the test path passes true.
                if (checkResult.AttachmentName != null && checkResult.AttachmentMimeType != null)
                {
                    if (checkResult.AttachmentBody != null)
                        await Registrar.RegisterProblemAsync(this, ExecutionModule, ExecutionContextName, checkResult.ProblemData, Config.NotificationDelay, checkResult.AttachmentName, checkResult.AttachmentMimeType, checkResult.AttachmentBody, false, stoppingToken);
                    else if (checkResult.AttachmentPath != null)
                        await Registrar.RegisterProblemAsync(this, ExecutionModule, ExecutionContextName, checkResult.ProblemData, Config.NotificationDelay, checkResult.AttachmentName, checkResult.AttachmentMimeType, checkResult.AttachmentPath, false, stoppingToken);
                }
                else
                {
                    await Registrar.RegisterProblemAsync(this, ExecutionModule, ExecutionContextName, checkResult.ProblemData, Config.NotificationDelay, false, stoppingToken);
                }
            }
            else
            {
                // A clean result withdraws the problem for this context, so a problem stays open
                // only as long as consecutive checks keep finding it.
                await Registrar.UnRegisterProblemAsync(this, ExecutionModule, ExecutionContextName, stoppingToken);
            }
        }

        // Test mode is checked independently of Enabled, so a disabled detector can still raise
        // the test alert.
        if (Config.IsTestModeActivated)
        {
            CheckProblemResult checkResult = GetTestProblemResult();

            if (checkResult.AttachmentName != null && checkResult.AttachmentMimeType != null)
            {
                if (checkResult.AttachmentBody != null)
                    await Registrar.RegisterProblemAsync(this, ExecutionModule, "Test request execution context", checkResult.ProblemData, Config.NotificationDelay, checkResult.AttachmentName, checkResult.AttachmentMimeType, checkResult.AttachmentBody, true, stoppingToken);
                else if (checkResult.AttachmentPath != null)
                    await Registrar.RegisterProblemAsync(this, ExecutionModule, "Test request execution context", checkResult.ProblemData, Config.NotificationDelay, checkResult.AttachmentName, checkResult.AttachmentMimeType, checkResult.AttachmentPath, true, stoppingToken);
            }
            else
            {
                await Registrar.RegisterProblemAsync(this, ExecutionModule, "Test request execution context", checkResult.ProblemData, Config.NotificationDelay, true, stoppingToken);
            }
        }
        else if (Config.TestTerm != null)
        {
            // Test mode is off but a test term is still set. Clearing the term first limits this
            // withdrawal of the test problem to a single pass instead of every later one.
            Config.TestTerm = null;

            await Registrar.UnRegisterProblemAsync(this, ExecutionModule, "Test request execution context", stoppingToken);
        }

        // Reached only when the check and the registrar calls return normally; an exception thrown
        // by either leaves the previous timestamp in place.
        LastCheckUtc = DateTime.UtcNow;

        Registrar.CheckCompleted(this);
    }

    public async Task<bool> CloseAllOpenedProblemsAsync (CancellationToken ct)
    {
        // Returns false when initialization fails. The processor then keeps the detector marked as
        // not closed and tries again on its next pass.
        if (!await EnsureInitializedAsync(true, true)) return false;

        return await Registrar.UnRegisterAllProblemsAsync(this, ct);
    }

    /// <summary>
    /// Supplied by each detector; the processor starts a run only once this time is no longer in
    /// the future.
    /// </summary>
    public abstract DateTime NextCheckUtc { get; }

    protected abstract Task<CheckProblemResult> OnCheckProblemAsync (CancellationToken stoppingToken);

    /// <summary>
    /// The default test alert has no attachment; an override can return one to exercise the
    /// attachment branches above.
    /// </summary>
    protected virtual CheckProblemResult GetTestProblemResult ()
    {
        return new CheckProblemResult("This is a test alert.");
    }
}
