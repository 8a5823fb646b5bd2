using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Processor.SchemeMeta {
  /// <summary>
  /// Task for automatically building meta-info for all schemes
  /// </summary>
  public class BuildAllMetaSchemesTask : AutoRunTaskBase {
    /// <inheritdoc/>
    public BuildAllMetaSchemesTask() : base(typeof(BuildAllMetaSchemesAction)) {}

    /// <inheritdoc/>
    public override string Description => "Check and build meta-info for all schemes";
    
    /// <inheritdoc/>
    public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct) => ReadyToRunByScheduleAsync(context, typeof(BuildAllMetaSchemesTask), "30 4 */1 * *", ct);
    
    /// <inheritdoc/>
    public override bool IsDisabled => true;
  }
}
