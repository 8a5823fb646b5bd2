/*
 * Runs one queued rebuild. The work item must name a Scheme whose id parses as a Guid, and then
 * MetaScheme.BuildAsync rebuilds that scheme's meta-info. Each failed check sets ErrorInfo and
 * returns Error before any build starts.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.SchemeMeta {
  /// <summary>
  /// Builds meta-info for a scheme
  /// </summary>
  public class BuildMetaSchemeAction : ActionBase {
    /// <summary/>
    public BuildMetaSchemeAction() : base(typeof(ActionResultAnswer)) {}

    /// <inheritdoc/>
    protected override string DefaultTitle => "Build meta-info for scheme";

    /// <inheritdoc/>
    public override bool HasProperties => false;

    /// <inheritdoc/>
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct) {
      var workItem = result.WorkItem;
      if(workItem.MainItemType != typeof(Scheme)) {
        result.ErrorInfo = "Wrong type: " + workItem.MainItemTypeName;
        return ActionStateEnum.Error;
      }

      var schemeId = workItem.MainItemId;
      // Blank ids and unparsable ids are rejected by separate checks, so the error text tells them
      // apart.
      if(string.IsNullOrWhiteSpace(schemeId)) {
        result.ErrorInfo = "The processing scheme is not specified.";
        return ActionStateEnum.Error;
      }
      if(!Guid.TryParse(schemeId, out var schemeGuid)) {
        result.ErrorInfo = "Wrong scheme Id: " + schemeId;
        return ActionStateEnum.Error;
      }

      var buildResult = await MetaScheme.BuildAsync(context, schemeGuid, ct);
      return ActionStateEnum.Done;
    }
  }
}
