/*
 * An auto-run task that performs BackofficeMatchingAction. Its readiness is decided by
 * ReadyToRunByScheduleAsync, using the ticket-differences schedule setting together with
 * RefundedTicketsLoadingTask.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Tasks;

public class BackofficeMatchingTask : AutoRunTaskBase
{
  public BackofficeMatchingTask() : base(typeof(BackofficeMatchingAction))
  {
  }

  public override string Description => "Check differences";

  
  public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
  {
    return ReadyToRunByScheduleAsync(context, typeof(RefundedTicketsLoadingTask),
      TaskSchedulerSettings.TaskSchedulerSettings_CheckTicketDifferenes_Schedule,
      ct);
  }
}
