/*
 * Walks the latest non-draft version of every scheme and queues a BuildMetaSchemeTask for each one
 * whose meta-info is missing or was saved no later than a fixed cutoff. That task then runs
 * BuildMetaSchemeAction for the scheme. Cancellation is checked between schemes. A failed request
 * is only logged, so the action ends Done whatever happens for each scheme.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.SchemeMeta {
  /// <summary>
  /// Requests building of meta-info for all schemes
  /// </summary>
  public class BuildAllMetaSchemesAction : ActionBase {
    /// <summary/>
    public BuildAllMetaSchemesAction() : base(typeof(ActionResultAnswer)) {}

    /// <inheritdoc/>
    protected override string DefaultTitle => "Check and build meta-info for all schemes";

    /// <inheritdoc/>
    public override bool HasProperties => false;

    /// <inheritdoc/>
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct) {
      var schemes = Scheme.GetAllLastVersionsExceptDrafts(context, false);
      foreach (var scheme in schemes) {
        ct.ThrowIfCancellationRequested();
        var meta = await MetaScheme.GetMetaInfoAsync(context, scheme.SchemeGuid, scheme.VersionNumber, ct);
        // Meta-info saved after the cutoff counts as current. A null result, or one saved at or
        // before the cutoff, falls through to a rebuild request.
        if(meta != null && meta.LastSave > new DateTime(2024, 2, 1, 17, 45, 0)) continue;
        if(await BuildMetaSchemeTask.RequestAsync(context, Title, scheme.SchemeGuid, ct)) {
          Logger.Information("BuildMetaSchemeTask is requested for {SchemeName} ({SchemeGuid})", scheme.Name, scheme.SchemeGuid);
        }
        else {
          Logger.Warning("BuildMetaSchemeTask is not requested for {SchemeName} ({SchemeGuid})", scheme.Name, scheme.SchemeGuid);
        }
      }

      return ActionStateEnum.Done;
    }
  }
}
