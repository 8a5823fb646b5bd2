/*
 * One entry of a traced path: a step and the exit taken from it, with Title null when Step is
 * null.
 */
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.WF
{
    public class StepTrace
    {
        public StepTrace(Step step, StepLink stepExit)
        {
            Step = step;
            StepExit = stepExit;
        }

        public Step Step { get; }

        public string Title => Step?.Title;

        public StepLink StepExit { get; }
    }

}
