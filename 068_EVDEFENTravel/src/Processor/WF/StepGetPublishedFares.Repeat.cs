/*
 * Defines a workflow step titled "Get published fares" that has no properties and gives the base
 * class a fresh GetPublishedFaresAction whenever it asks for one.
 */
using Serilog;
using BrivoLio;
using BrivoLio.Helpers;
using BrivoLio.Models;
using BrivoLio.Models.FilterInfo;
using BrivoLio.Translate;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Profiles;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF;

public class StepGetPublishedFares : GdsActionStepBase
{
    /// <summary>
    /// Passes NoChanges to the base as the end use, with a logger scoped to this step type.
    /// </summary>
    public StepGetPublishedFares() : base(GdsActionEndUseEnum.NoChanges, Log.ForContext<StepGetPublishedFares>()) { }
    
    public override bool HasProperties => false;
    
    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        Title = "Get published fares";
    }

    /// <summary>
    /// Ignores instance and context and builds a new action on each call.
    /// </summary>
    protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
        return new GetPublishedFaresAction();
    }
}
