/*
 * A plain task that runs TestAction, which only reports Running.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Tasks.Test;

public class TestTask:TaskBase
{
    public TestTask():base(typeof(TestAction))
    {
        
    }

    public override string Description => "Test task";
}
