/*
 * Negates a single operand coupon condition. Evaluation inverts the operand's result and keeps
 * that result as the only nested one. Validation shares this condition's CheckError with the
 * operand. Emulation asks the operand for the opposite outcome, then reports any conflict under
 * this NOT condition.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class CouponNotCondition : CouponCondition
    {
        public CouponCondition Operand { get; set; }

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
        {
            await base.OnCheckAsync(context, processor, ct).ConfigureAwait(false);
            // A missing operand is an error, whereas an empty CouponFilter only produces a
            // warning.
            if (Operand == null)
            {
                Error.AddError("No condition");
            }
            else
            {
                Operand.Error = Error;
                await Operand.CheckAsync(context, processor, ct).ConfigureAwait(false);
            }
        }


        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext context, CancellationToken ct)
        {
            // Assumes Operand is set; operand logging is turned off so that only the negated
            // result is recorded.
            Operand.LogResult = false;
            ConditionResultEx result = await Operand.IsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
            return new ConditionResultEx(this, !result.Result, new[] { result }, LogicOperationEnum.NOT);
        }

        /// <summary>
        /// With no operand this reads "not ".
        /// </summary>
        public override string DisplayName => "not " + Operand?.DisplayName;

        public override TracedCouponCondition EmulateCondition(TracedCouponCondition tracedCondition, EmulatedEnum emulateResult)
        {
            EmulatedEnum operandEmulatedEnum;
            // MustBeTrue and MustBeFalse swap, as do CanBeTrue and CanBeFalse.
            switch (emulateResult)
            {
                case EmulatedEnum.MustBeTrue:
                    operandEmulatedEnum = EmulatedEnum.MustBeFalse;
                    break;
                case EmulatedEnum.MustBeFalse:
                    operandEmulatedEnum = EmulatedEnum.MustBeTrue;
                    break;
                case EmulatedEnum.CanBeTrue:
                    operandEmulatedEnum = EmulatedEnum.CanBeFalse;
                    break;
                case EmulatedEnum.CanBeFalse:
                    operandEmulatedEnum = EmulatedEnum.CanBeTrue;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
            }

            TracedCouponCondition tcc = Operand.EmulateCondition(tracedCondition, operandEmulatedEnum);
            // Rebuilds a conflicting trace with this NOT condition as the fifth argument, so the
            // conflict is attributed to the negation rather than to its operand.
            if (tcc.ConflictCondition != null) tcc = new TracedCouponCondition(tcc.TrueConditions, tcc.FalseConditions, tcc.CanBeTrueConditions, tcc.CanBeFalseConditions, this);
            return tcc;
        }
    }
}
