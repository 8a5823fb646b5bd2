/*
 * Negates one wrapped EMD condition. Acceptance inverts the operand's result and keeps that result
 * as its single inner result under Not. Validation reports an error when no operand is set,
 * otherwise it checks the operand against this condition's Error. Emulation asks the operand for
 * the opposite outcome and, on a conflict, names this condition as its source.
 */
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using System;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions;

public class EmdNotCondition : EmdCondition
{
    public EmdCondition Operand { get; set; }

    public override bool HasProperties => true;

    protected override async System.Threading.Tasks.Task OnCheckAsync(DataContext context, CheckData checkData, System.Threading.CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        if(Operand == null)
        {
            Error.AddError("No condition");
            return;
        }
        
        Operand.Error = Error;
        await Operand.CheckAsync(context, checkData, ct).ConfigureAwait(false);
    }

    protected override async System.Threading.Tasks.Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, System.Threading.CancellationToken ct)
    {
        // Operand is not null-checked here; OnCheckAsync reports a missing operand as an error.
        Operand.LogResult = false;
        ConditionResultEx result = await Operand.IsAcceptAsync(gds, emd, context, ct).ConfigureAwait(false);
        return new ConditionResultEx(this, !result.Result, new[] { result }, EVDEFEN.Processor.Rules.LogicOperationEnum.Not);
    }

    /// <summary>
    /// With no operand this yields just "not ".
    /// </summary>
    public override string DisplayName => "not " + Operand?.DisplayName;

    public override TracedEmdCondition EmulateCondition(TracedEmdCondition tracedCondition, EmulatedEnum emulateResult)
    {
        EmulatedEnum operandEmulateResult;
        // Each requirement maps to its opposite: MustBeTrue to MustBeFalse, CanBeTrue to
        // CanBeFalse, and the reverse.
        switch(emulateResult)
        {
            case EmulatedEnum.MustBeTrue:
                operandEmulateResult = EmulatedEnum.MustBeFalse;
                break;
            case EmulatedEnum.MustBeFalse:
                operandEmulateResult = EmulatedEnum.MustBeTrue;
                break;
            case EmulatedEnum.CanBeTrue:
                operandEmulateResult = EmulatedEnum.CanBeFalse;
                break;
            case EmulatedEnum.CanBeFalse:
                operandEmulateResult = EmulatedEnum.CanBeTrue;
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
        }

        var emulatedOperand = Operand.EmulateCondition(tracedCondition, operandEmulateResult);

        // The trace's four lists are kept as they are; only the conflict source is swapped for
        // this condition, so warnings point at the negation.
        if(emulatedOperand.ConflictCondition != null)
            emulatedOperand = new TracedEmdCondition(emulatedOperand.TrueConditions, emulatedOperand.FalseConditions,
                emulatedOperand.CanBeTrueConditions, emulatedOperand.CanBeFalseConditions, this);
        return emulatedOperand;
    }
}
