/*
 * A test action that does no work: each call reports Running and never completes or fails.
 * TestTask binds it.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Tasks.Test;

public class TestAction : ActionBase
{
    public TestAction():base(typeof(TaskActionResultAnswer))
    {
    }
    
   
    public override bool HasProperties => false;


    public override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
        CancellationToken ct)
    {
        return Task.FromResult(ActionStateEnum.Running);
    }

    protected override string DefaultTitle => "TestAction";
}
