using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Detector that reports and closes its own problems through the registrar. Every entry point waits
/// for initialization first, so nothing reaches the registrar before the settings load succeeds or
/// while the detector is disabled.
/// </summary>
public abstract class ActiveDetectorBase<TActiveDetectorConfig, TProblemPresenter> : DetectorBase<TActiveDetectorConfig, TProblemPresenter>, IActiveProblemDetector, IProblemDetector
    where TActiveDetectorConfig: ActiveDetectorConfigBase, new()
    where TProblemPresenter: IProblemPresenter, new()
{
   /// <summary>
   /// Supplies the payload for TestAsync. Attachment fields are used only when the name and MIME
   /// type are both set.
   /// </summary>
   protected abstract Task<CheckProblemResult> GetTestProblemResultAsync(CancellationToken ct);
    
   protected ActiveDetectorBase(IProblemRegistrar problemRegistrar): base(problemRegistrar)
   {
   }

   /// <summary>
   /// Base method for reporting any kind of risk
   /// </summary>
   /// <param name="executionContext">Detector runtime context identifier (for example, Tick). Can be at most 64 characters</param>
   /// <param name="problemData">Data that describes and identifies the problem. The data string should be human-readable. To represent complex objects,
   /// it is recommended to serialize them to JSON format. Can be at most 4000 characters</param>
   /// <param name="ct">Cancellation token</param>
   /// <returns></returns>
   protected async Task<long> ReportProblemAsync(string executionContext, string problemData, CancellationToken ct)
   {
      // With ignoreDisable false, a disabled detector also returns 0 here. A result of 0 therefore
      // means nothing was registered.
      if (!await EnsureInitializedAsync(true, false).ConfigureAwait(false))
         return 0;

      return await Registrar.RegisterProblemAsync(this, ExecutionModule, executionContext, problemData, Config.NotificationDelay, false, ct).ConfigureAwait(false);
   }
   
   /// <summary>
   /// Base method for reporting any kind of risk
   /// </summary>
   /// <param name="executionContext">Detector runtime context identifier (for example, Tick). Can be at most 64 characters</param>
   /// <param name="problemData">Data that describes and identifies the problem. The data string should be human-readable. To represent complex objects,
   /// it is recommended to serialize them to JSON format. Can be at most 4000 characters</param>
   /// <param name="attachmentName">Attachment name Can be at most 128 characters</param>
   /// <param name="attachmentMimeType">MIME Type for attachment e.g.: text/plain| Can be at most 128 characters</param>
   /// <param name="attachmentBody">Attachment body Can be at most 10485760 bytes</param>
   /// <param name="ct">Cancellation token</param>
   /// <returns></returns>
   protected async Task<long> ReportProblemAsync(string executionContext,
                                                 string problemData,
                                                 string attachmentName, 
                                                 string attachmentMimeType,
                                                 byte[] attachmentBody,
                                                 CancellationToken ct)
   {
      if (!await EnsureInitializedAsync(true, false).ConfigureAwait(false))
         return 0;
      
      // Enabled is read again after initialization, which may have applied loaded settings.
      if (!Config.Enabled)
         return 0;

      // The final false marks this as a real report. TestAsync passes true for the same call.
      return await Registrar.RegisterProblemAsync(this, ExecutionModule, executionContext, problemData, Config.NotificationDelay, attachmentName, attachmentMimeType, attachmentBody, false, ct).ConfigureAwait(false);
   }
   
   /// <summary>
   /// Base method for reporting any kind of risk
   /// </summary>
   /// <param name="executionContext">Detector runtime context identifier (for example, Tick). Can be at most 64 characters</param>
   /// <param name="problemData">Data that describes and identifies the problem. The data string should be human-readable. To represent complex objects,
   /// it is recommended to serialize them to JSON format. Can be at most 4000 characters</param>
   /// <param name="attachmentName">Attachment name Can be at most 128 characters</param>
   /// <param name="attachmentMimeType">MIME Type for attachment e.g.: text/plain| Can be at most 128 characters</param>
   /// <param name="attachmentPath">File path with attachment content. If the path points to a temporary file,
   /// it is recommended to use <see cref="FileTempUtils"/> to ensure its correct deletion <see cref="FileTempUtils"/>
   /// Can be at most 512 characters</param>
   /// <param name="ct">Cancellation token</param>
   /// <returns></returns>
   protected async Task<long> ReportProblemAsync(string executionContext,
                                                 string problemData,
                                                 string attachmentName, 
                                                 string attachmentMimeType,
                                                 string attachmentPath,
                                                 CancellationToken ct)
   {
      if (!await EnsureInitializedAsync(true, false).ConfigureAwait(false))
         return 0;
      
      if (!Config.Enabled)
         return 0;

      return await Registrar.RegisterProblemAsync(this, ExecutionModule, executionContext, problemData, Config.NotificationDelay, attachmentName, attachmentMimeType, attachmentPath, false, ct).ConfigureAwait(false);
   }
   
   /// <summary>
   /// Closes a previously registered problem associated with the current detector.
   /// If the specified problem does not exist or was already closed, the method does nothing.
   /// </summary>
   /// <param name="executionContext">
   /// Execution context that must match the context used when the problem was registered.
   /// This context helps uniquely identify the associated problem instance.
   /// </param>
   /// <param name="ct">Cancellation token.</param>
   protected async Task<bool> CloseProblemAsync(string executionContext, CancellationToken ct)
   {
      // Returns false without calling the registrar when the detector is disabled or
      // initialization failed.
      if (!await EnsureInitializedAsync(true, false).ConfigureAwait(false))
         return false;

      if (!Config.Enabled)
         return false;

      return await Registrar.UnRegisterProblemAsync(this, ExecutionModule, executionContext, ct).ConfigureAwait(false);
   }

   IActiveProblemDetectorConfig IActiveProblemDetector.Config => Config;

   public async Task<bool> TestAsync(CancellationToken ct)
   {
      if (!await EnsureInitializedAsync(true, false).ConfigureAwait(false))
         return false;

      if (!Config.Enabled)
         return false;

      // HasProblem is not consulted here, so the test report is sent whatever the result holds.
      var problemResult = await GetTestProblemResultAsync(ct).ConfigureAwait(false);

      // A byte body takes precedence over a file path when both are set. If the name or MIME type
      // is null, the attachment is dropped and the plain report below is sent.
      if (problemResult.AttachmentName != null && problemResult.AttachmentMimeType != null && problemResult.AttachmentBody != null)
         return 0 < await Registrar.RegisterProblemAsync(this, ExecutionModule, TestExecutionContextName, problemResult.ProblemData, Config.NotificationDelay, problemResult.AttachmentName, problemResult.AttachmentMimeType, problemResult.AttachmentBody, true, ct).ConfigureAwait(false);

      if (problemResult.AttachmentName != null && problemResult.AttachmentMimeType != null && problemResult.AttachmentPath != null)
         return 0 < await Registrar.RegisterProblemAsync(this, ExecutionModule, TestExecutionContextName, problemResult.ProblemData, Config.NotificationDelay, problemResult.AttachmentName, problemResult.AttachmentMimeType, problemResult.AttachmentPath, true, ct).ConfigureAwait(false);

      // Success means the registrar returned an id greater than 0. Every test report uses the same
      // TestExecutionContextName.
      return 0 < await Registrar.RegisterProblemAsync(this, ExecutionModule, TestExecutionContextName, problemResult.ProblemData, Config.NotificationDelay, true, ct).ConfigureAwait(false);
   }
   
   /// <summary>
   /// Because ignoreDisable is false, a disabled detector returns false here and closes nothing.
   /// </summary>
   public async Task<bool> CloseAllOpenedProblemsAsync(CancellationToken ct)
   {
      if (!await EnsureInitializedAsync(true, false).ConfigureAwait(false))
         return false;

      return await Registrar.UnRegisterAllProblemsAsync(this, ct).ConfigureAwait(false);
   }
}
