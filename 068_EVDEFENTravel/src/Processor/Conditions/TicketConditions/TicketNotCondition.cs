/*
 * Negates a single wrapped ticket condition in run-time evaluation, in check-time emulation and in
 * SQL. Evaluation passes the ticket to Operand and inverts its result, keeping the operand's
 * result as the only inner result. Emulation inverts the required outcome before delegating to
 * Operand. The SQL form wraps the operand's WHERE clause in not (...) and keeps its tables and
 * coarse flag.
 */
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class TicketNotCondition : TicketCondition, IUnusedTicketCondition
    {
        public TicketCondition Operand { get; set; }


        public override bool HasProperties
        {
            get { return true; }
        }

        #region Check

        /// <summary>
        /// A missing operand is reported as an error. Otherwise the operand is checked into this
        /// node's Error collection.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (Operand == null)
            {
                Error.AddError("No condition");
                return;
            }

            Operand.Error = Error;
            await Operand.CheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        #endregion  // Check


        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // The operand's own logging is switched off, and its result is carried inside the
            // returned ConditionResultEx.
            Operand.LogResult = false;

            var result = await Operand.IsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);

            return new ConditionResultEx(this, !result.Result, new[] { result }, LogicOperationEnum.NOT);
        }


        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            Operand.LogResult = false;

            var result = await Operand.IsAcceptAsync(gds, ticketTiny, context, ct).ConfigureAwait(false);

            return new ConditionResultEx(this, !result.Result, new[] { result }, LogicOperationEnum.NOT);
        }


        #region Description overrides

        /// <summary>
        /// With no operand the text is just "not ".
        /// </summary>
        public override string DisplayName => "not " + Operand?.DisplayName;

        #endregion //  Description overrides


        /// <summary>
        /// Maps the requested outcome to its opposite for the operand: MustBeTrue and MustBeFalse
        /// swap, and CanBeTrue and CanBeFalse swap. Any other value throws.
        /// </summary>
        public override TracedTicketCondition EmulateCondition(TracedTicketCondition tracedCondition, EmulatedEnum emulateResult)
        {
            EmulatedEnum emulateResultInner;

            switch (emulateResult)
            {
                case EmulatedEnum.MustBeTrue:
                    emulateResultInner = EmulatedEnum.MustBeFalse;
                    break;
                case EmulatedEnum.MustBeFalse:
                    emulateResultInner = EmulatedEnum.MustBeTrue;
                    break;
                case EmulatedEnum.CanBeTrue:
                    emulateResultInner = EmulatedEnum.CanBeFalse;
                    break;
                case EmulatedEnum.CanBeFalse:
                    emulateResultInner = EmulatedEnum.CanBeTrue;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
            }

            var r = Operand.EmulateCondition(tracedCondition, emulateResultInner);
            // When the operand's emulation reports a conflict, the four condition lists are kept
            // but the conflict is attributed to this node, so warnings point at the negation.
            if (r.ConflictCondition != null)
                r = new TracedTicketCondition(r.TrueConditions, r.FalseConditions, r.CanBeTrueConditions, r.CanBeFalseConditions, this);

            return r;
        }


        /// <summary>
        /// Returns Empty when the operand cannot produce SQL, which the parent filter then treats
        /// as a child without tables.
        /// </summary>
        public SqlQueryParameters GetSqlQueryParameters(DataContext context)
        {
            var innerCondition = Operand as IUnusedTicketCondition;
            if (innerCondition == null) return SqlQueryParameters.Empty;

            var query = innerCondition.GetSqlQueryParameters(context);
            return new SqlQueryParameters(query.UsedTables, "not (" + query.Where + ")" , query.CoarseSelect);
        }
    }
}
