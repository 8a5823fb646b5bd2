/*
 * A workflow step that stores a list of write portions, each a value and a target mid-office
 * field. It builds its title from that list and passes the list to a
 * WriteDataToTransferFieldAction when it runs. Validation rejects an empty list.
 */
using Newtonsoft.Json;
using Serilog;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Transfer.Processor.Actions;
using EVDEFEN.Travel.WF;

namespace EVDEFEN.Travel.Transfer.Processor.WF;

public class StepWriteDataToTransferFieldAction : ActionStep
{
    /// <summary>
    /// Serialized with the step. The constructor starts it empty so that Count is always safe to
    /// read.
    /// </summary>
    [DataMember]
    public List<TransferWriteDataPortion> TransferDataPortions;
    
    public StepWriteDataToTransferFieldAction() : base(Log.ForContext<StepWriteDataToTransferFieldAction>())
    {
        TransferDataPortions = new List<TransferWriteDataPortion>();
    }
    
    public override bool HasProperties => true;

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        // The null or empty guard comes first because Aggregate without a seed throws on an empty
        // sequence. Two portions give: Write "X" into "A", "Y" into "B".
        Title = TransferDataPortions == null || TransferDataPortions.Count == 0
            ? $"Write data to Mid-office" 
            : $"Write {TransferDataPortions.Select(x => $"\"{x.DataToWrite}\" into \"{TransferObjectFiledNameEnumHelper.ToHumanString(x.TransferObjectFiledName)}\"").Aggregate((current, next) => $"{current}, {next}")}";
    }

    protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
        // The action receives this step's list of portions.
        return new WriteDataToTransferFieldAction(TransferDataPortions);
    }

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // A step with no portions records an error, and the base checks still run.
        if (TransferDataPortions.Count < 1)
            Error.AddError("Zero update portions");
        
        return base.OnCheckAsync(context, checkData, ct);
    }
}
