/*
 * A workflow step that keeps a serialized list of value-to-field write portions. It titles itself
 * from that list and builds a WriteDataToTransferFieldAction from the list to do the writes.
 * Validation flags a step with no portions.
 */
using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Transfer.Processor.Actions;
using Serilog;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Transfer.Processor.WF;

public class StepWriteDataToTransferFieldAction : ActionStep
{
    public StepWriteDataToTransferFieldAction() : base(Log.ForContext<StepWriteDataToTransferFieldAction>())
    {
        TransferDataPortions = new List<TransferWriteDataPortion>();
    }

    public override bool HasProperties => true;

    [DataMember]
    public List<TransferWriteDataPortion> TransferDataPortions;

    /// <summary>
    /// The property pattern matches both null and an empty list. Either case gives the generic
    /// title, which keeps Aggregate away from an empty sequence.
    /// </summary>
    public override void BuildTitle(DataContext context, string schemeTypeName = null) =>
        Title = TransferDataPortions is not { Count: > 0 } ? "Write data to Mid-office"
                  : "Write " + TransferDataPortions.Select(x => $@"""{x.DataToWrite}"" into ""{x.TransferObjectFiledName.ToHumanString()}""").Aggregate((current, next) => $"{current}, {next}");

    /// <summary>
    /// The action is built from this step's portion list.
    /// </summary>
    protected override ActionBase GetAction(SchemeInstance instance, DataContext context) => new WriteDataToTransferFieldAction(TransferDataPortions);

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // An error is added when the list is empty, and the base validation still runs.
        if(TransferDataPortions.Count < 1)
            Error.AddError("Zero update portions");

        return base.OnCheckAsync(context, checkData, ct);
    }
}
