/*
 * Runs one check pass for a passive detector. After initialization succeeds, it runs the subclass
 * check when enabled and registers or unregisters the resulting problem. It then raises or clears
 * a test alert under a fixed separate context name. Last, it stamps LastCheckUtc and reports
 * completion to the registrar. The attachment path, body or no attachment decides which
 * RegisterProblemAsync overload is used.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

public abstract class PassiveDetectorBase<TPassiveDetectorConfig>(IProblemRegistrar problemRegistrar, string executionContextName) : DetectorBase<TPassiveDetectorConfig>(problemRegistrar), IPassiveProblemDetector
	where TPassiveDetectorConfig : PassiveDetectorConfigBase, new()
{
	protected readonly string ExecutionContextName = executionContextName;
	public abstract DateTime NextCheckUtc { get; }

	protected abstract Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken stoppingToken);
	public async Task CheckProblemAsync(CancellationToken stoppingToken)
	{
		// A failed initialization ends the pass early, so LastCheckUtc stays unchanged and
		// CheckCompleted is not called.
		if (!await EnsureInitializedAsync(true))
			return;
		CheckProblemResult checkResult;
		if (Config.Enabled)
		{
			checkResult = await OnCheckProblemAsync(stoppingToken);
			// A clean result closes any problem still open for this execution context.
			if (checkResult.HasProblem)
			{
				// An attachment needs both a name and a MIME type. An in-memory body wins over a
				// file path, and if neither is set nothing is registered.
				if (checkResult is { AttachmentName: { }, AttachmentMimeType: { } })
				{
					if(checkResult.AttachmentBody != null)
						await Registrar.RegisterProblemAsync(
							this,
							ExecutionModule,
							ExecutionContextName,
							checkResult.ProblemData,
							Config.NotificationDelay,
							checkResult.AttachmentName,
							checkResult.AttachmentMimeType,
							checkResult.AttachmentBody,
							false,
							stoppingToken);
					else if(checkResult.AttachmentPath != null)
						await Registrar.RegisterProblemAsync(
							this,
							ExecutionModule,
							ExecutionContextName,
							checkResult.ProblemData,
							Config.NotificationDelay,
							checkResult.AttachmentName,
							checkResult.AttachmentMimeType,
							checkResult.AttachmentPath,
							false,
							stoppingToken);
				}
				else 
					await Registrar.RegisterProblemAsync(
						this,
						ExecutionModule,
						ExecutionContextName,
						checkResult.ProblemData,
						Config.NotificationDelay,
						false,
						stoppingToken);
			}
			else
				await Registrar.UnRegisterProblemAsync(this, ExecutionModule, ExecutionContextName, stoppingToken);
		}
		// Test alerts ignore Enabled and use their own context name, so they never replace a real
		// problem. They are registered with the test flag set to true.
		if (Config.IsTestActivated)
		{
			checkResult = GetTestProblemResult();
			if (checkResult is { AttachmentName: { }, AttachmentMimeType: { } })
			{
				if(checkResult.AttachmentBody != null)
					await Registrar.RegisterProblemAsync(
						this,
						ExecutionModule,
						"Test request execution context",
						checkResult.ProblemData,
						Config.NotificationDelay,
						checkResult.AttachmentName,
						checkResult.AttachmentMimeType,
						checkResult.AttachmentBody,
						true,
						stoppingToken);
				else if(checkResult.AttachmentPath != null)
					await Registrar.RegisterProblemAsync(
						this,
						ExecutionModule,
						"Test request execution context",
						checkResult.ProblemData,
						Config.NotificationDelay,
						checkResult.AttachmentName,
						checkResult.AttachmentMimeType,
						checkResult.AttachmentPath,
						true,
						stoppingToken);
			}
			else
				await Registrar.RegisterProblemAsync(
					this,
					ExecutionModule,
					"Test request execution context",
					checkResult.ProblemData,
					Config.NotificationDelay,
					true,
					stoppingToken);
		}
		else if (Config.TestTerm != null)
		{
			// Clearing TestTerm makes the next pass skip this branch, so the test alert is
			// unregistered only once.
			Config.TestTerm = null;
			await Registrar.UnRegisterProblemAsync(this, ExecutionModule, "Test request execution context", stoppingToken);
		}
		// The timestamp is taken after registration, so a derived NextCheckUtc counts from the end
		// of this pass.
		LastCheckUtc = DateTime.UtcNow;
		Registrar.CheckCompleted(this);
	}

	public async Task<bool> CloseAllOpenedProblemsAsync(CancellationToken ct)
	{
		// Returns false without closing anything when initialization fails.
		if (!await EnsureInitializedAsync(true))
			return false;
		return await Registrar.UnRegisterAllProblemsAsync(this, ct);
	}

	protected virtual CheckProblemResult GetTestProblemResult()
	{
		// Derived detectors can override this to supply their own test payload, for example one
		// with an attachment.
		return new CheckProblemResult("This is a test alert.");
	}
}
