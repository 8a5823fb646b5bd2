/*
 * Declares callbacks for a scheme instance run: synchronous start and finish hooks, and async
 * per-step start and finish hooks.
 */
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Processor.WF
{
    public delegate void OnRunStartDelegate(SchemeInstance caller);

    /// <summary>
    /// Its result is a nullable StepLink.
    /// </summary>
    public delegate Task<StepLink?> OnRunStepStartAsyncDelegate(DataContext context, SchemeInstance caller, Step step);


    public delegate Task OnRunStepFinishAsyncDelegate(DataContext context, SchemeInstance caller, Step step,
        StepLink link);

    public delegate void OnRunFinishDelegate(SchemeInstance caller);
}
