/*
 * A scheduler task whose work is done by BackofficeDataLoadForMismatchCheckAction.
 */
namespace EVDEFEN.Travel.Tasks;

public class BackofficeDataLoadForMismatchCheckTask : EVDEFEN.Tasks.TaskBase
{
  public BackofficeDataLoadForMismatchCheckTask() : base(typeof(BackofficeDataLoadForMismatchCheckAction))
  {
  }

  public override string Description => "Fenneren ticket data mismatches check task";
}
