/*
 * Abstract action base that passes its answer type through and carries a settable Watchdog.
 */
using EVDEFEN.Guard.Base.Watchdog;


namespace EVDEFEN.Processor.Actions
{
	public abstract class WatchdogActionBase: ActionBase
	{
		protected WatchdogActionBase(System.Type actionResultAnswerType)
			: base(actionResultAnswerType)
		{
		}

		public Watchdog Watchdog { get; set; }
	}
}
