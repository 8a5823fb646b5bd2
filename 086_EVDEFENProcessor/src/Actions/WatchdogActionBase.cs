/*
 * Action base that adds an optional, settable watchdog reference for derived actions.
 */
using BrivoLio;
using EVDEFEN.Guard.Base.Watchdog;

namespace EVDEFEN.Processor.Actions;

public abstract class WatchdogActionBase : ActionBase
{
    protected WatchdogActionBase(Type actionResultAnswerType) : base(actionResultAnswerType)
    {
    }

    public Watchdog? Watchdog { get; set; }
}
