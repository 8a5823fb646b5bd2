/*
 * Inverts a single operand condition. Validation hands this node's error collector to the operand,
 * or records "No condition" when there is none. Acceptance evaluates the operand and returns the
 * negated result, keeping the operand's result as the only child. Emulation asks the operand for
 * the opposite of the requested outcome. Acceptance and emulation throw when Operand is unset.
 */
namespace EVDEFEN.Processor.Rules
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using DataFabric;
    using WF;

    public class NotCondition : Condition
    {
        public NotCondition() : base(null)
        {
        }

        public Condition Operand { get; set; }

        /// <summary>
        /// An unset Operand gives an empty sequence rather than null, so code walking the condition
        /// tree sees a leaf.
        /// </summary>
        public override IEnumerable<ICondition> InnerConditions => Operand != null ? new ICondition[] { Operand } : Array.Empty<ICondition>();

        public override bool HasProperties => true;

        protected async override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (Operand == null)
            {
                Error.AddError("No condition");
                return;
            }

            // The operand writes its validation errors into this node's collector, so they land in
            // the same list as this node's own errors.
            Operand.Error = Error;
            await Operand.CheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);
            if (Operand != null)
            {
                Operand.Error = Error;
                Operand.TraceCheck(context, traceCheckData, tracingStep);
            }
        }


        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (Operand == null) throw new ApplicationException("Operand is null");
            var operand = Operand;
            // The operand's before-check notifications reach this node's handler only while this
            // evaluation runs.
            operand.OnBeforeConditionCheck += CallOnBeforeConditionCheck;
            try
            {
                var conditionCheckRes = await operand.IsAcceptAsync(item, context, restrictions, ct)
                    .ConfigureAwait(false);
                // The operand's result is flipped: an operand result of true gives false here. It
                // is kept as the sole child, tagged Not.
                return new ConditionResultEx(this,
                    !conditionCheckRes.Result,
                    new[] { conditionCheckRes },
                    LogicOperationEnum.Not);
            }
            finally
            {
                // Reached whether or not the operand throws, so the handler never stays attached
                // to the operand.
                operand.OnBeforeConditionCheck -= CallOnBeforeConditionCheck;
            }
        }

        /// <summary>
        /// With no operand the null concatenates as empty, giving "not ".
        /// </summary>
        public override string DisplayName => "not " + Operand?.DisplayName;

        public override string CheckTitle(string checkItemName)
        {
            return "Invert result";
        }

        public override TracedCondition EmulateCondition(TracedCondition tracedCondition, EmulatedEnum emulateResult)
        {
            // To make this node MustBeTrue the operand must be MustBeFalse, and CanBeTrue becomes
            // CanBeFalse; the swap works the same the other way round. Any other value throws.
            var newResult = emulateResult switch
            {
                EmulatedEnum.MustBeTrue => EmulatedEnum.MustBeFalse,
                EmulatedEnum.MustBeFalse => EmulatedEnum.MustBeTrue,
                EmulatedEnum.CanBeTrue => EmulatedEnum.CanBeFalse,
                EmulatedEnum.CanBeFalse => EmulatedEnum.CanBeTrue,
                _ => throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null)
            };
            if (Operand == null) throw new ApplicationException("Operand is null");
            var res = Operand.EmulateCondition(tracedCondition, newResult);
            // A conflict reported by the operand is attributed to this node instead, while the
            // four collected condition sets are kept.
            if (res.ConflictCondition != null)
                res = new TracedCondition(res.TrueConditions, res.FalseConditions, res.CanBeTrueConditions,
                    res.CanBeFalseConditions, this);
            return res;
        }
    }
}
