/*
 * Base for results that state which taxes a rule covers, with optional exceptions and a ticket
 * case. The IsMatch overloads first check the ticket case against the refund results and then run
 * the general match in Result. IsAccept tests one booked tax against the Taxes and ExceptTaxes
 * lists. IsMoreImportantThen ranks two results by condition count and then by the subclass's
 * ImportanceValue.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Results
{
    public abstract class TaxesResultBase : Result
    {
        protected abstract int ImportanceValue { get; }
        public abstract TaxesResultBase Combine(TaxesResultBase other);

        protected TaxesResultBase(
            RuleContextEnum ruleContext,
            IEnumerable<Tax> taxes,
            IEnumerable<Tax> exceptTaxes,
            TicketCaseEnum ticketCase,
            PenaltySelectionLogicEnum? selectionLogic)
            : base(ruleContext, null, null, selectionLogic)
        {
            // Null inputs stay null rather than becoming empty arrays, which is why every reader
            // below checks for null.
            Taxes = taxes as Tax[] ?? taxes?.ToArray();
            TicketCase = ticketCase;
            ExceptTaxes = exceptTaxes as Tax[] ?? exceptTaxes?.ToArray();
        }


        /// <summary>
        /// Builds the ticket case, then a space and the taxes joined by commas, then "except " and
        /// the excluded taxes. An Unknown ticket case and empty lists are left out.
        /// </summary>
        public override string Details
        {
            get
            {
                var r = new System.Text.StringBuilder();
                if (TicketCase != TicketCaseEnum.Unknown) r.Append(TicketCase);
                if (Taxes != null && Taxes.Length > 0)
                {
                    r.Append(' ');
                    for (int i = 0; i < Taxes.Length; i++)
                    {
                        if(i > 0) r.Append(',');
                        r.Append(Taxes[i]);
                    }
                }
                if(ExceptTaxes != null && ExceptTaxes.Length > 0)
                {
                    r.Append("except ");
                    for (int i = 0; i < ExceptTaxes.Length; i++)
                    {
                        if (i > 0) r.Append(',');
                        r.Append(ExceptTaxes[i]);
                    }
                }
                return r.ToString();
            }
        }
        /// <summary>
        /// Какие налоги имеются в виду в этом утверждении.
        /// </summary>
        [Similar]
        [Newtonsoft.Json.JsonProperty("taxes", Order = 20)]
        public Tax[] Taxes { get; }

        /// <summary>
        /// Исключения из налогов.
        /// </summary>
        [Similar]
        [Newtonsoft.Json.JsonProperty("exceptTaxes", Order = 21)]
        public Tax[] ExceptTaxes { get; }

        /// <summary>
        /// Newtonsoft.Json finds these by name, so an empty except list and an Unknown ticket case
        /// are not written.
        /// </summary>
        public bool ShouldSerializeExceptTaxes() => ExceptTaxes?.Length > 0;


        /// <summary>
        /// Случай, для которого действует утверждение.
        /// </summary>
        [Similar]
        [Newtonsoft.Json.JsonProperty("ticketCase", Order = 10)]
        public TicketCaseEnum TicketCase { get; }

        public bool ShouldSerializeTicketCase() => TicketCase != TicketCaseEnum.Unknown;

        /// <summary>
        /// Sealed so subclasses cannot change the plain match; the refund-aware overloads below add
        /// the ticket-case checks.
        /// </summary>
        public sealed override bool IsMatch(DataContext context, bool isNoShow, bool? isAfterDeparture, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
            => base.IsMatch(context, isNoShow, isAfterDeparture, book, tkt, fareComponent);

        public virtual bool IsMatch(DataContext context, IEnumerable<RefundResultBase> refunds, IEnumerable<ChangeResultBase> changes, bool isNoShow, bool isAfterDeparture, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
        {
            RefundResultBase[] r = refunds as RefundResultBase[] ?? refunds?.ToArray();
            // A RefundableTicket case needs at least one FullRefund or Refund among the refunds;
            // null or empty refunds fail it.
            if (TicketCase.HasFlag(TicketCaseEnum.RefundableTicket) &&
                (r == null || !r.Any() || r.All(r => !(r is FullRefund) && !(r is EVDEFEN.FareRule.Results.Refund)))) return false;
            // A NonRefundableTicket case needs at least one NoRefund; when both flags are set,
            // both checks must pass.
            if (TicketCase.HasFlag(TicketCaseEnum.NonRefundableTicket) && (r == null || !r.Any() || r.All(r => !(r is NoRefund)))) return false;
            return base.IsMatch(context, isNoShow, isAfterDeparture, book, tkt, fareComponent);
        }

        /// <summary>
        /// Makes the same ticket-case checks as the ticket overload, then the base match against a
        /// price quote.
        /// </summary>
        public virtual bool IsMatch(DataContext context, IEnumerable<RefundResultBase> refunds, IEnumerable<ChangeResultBase> changes, bool isNoShow, bool? isAfterDeparture, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
        {
            RefundResultBase[] r = refunds as RefundResultBase[] ?? refunds?.ToArray();
            if (TicketCase.HasFlag(TicketCaseEnum.RefundableTicket) &&
                (r == null || !r.Any() || r.All(r => !(r is FullRefund) && !(r is EVDEFEN.FareRule.Results.Refund)))) return false;
            if (TicketCase.HasFlag(TicketCaseEnum.NonRefundableTicket) && (r == null || !r.Any() || r.All(r => !(r is NoRefund)))) return false;
            return base.IsMatch(context, isNoShow, isAfterDeparture, book, pq, fareComponent);
        }

        public bool IsMoreImportantThen(TaxesResultBase other)
        {
            // Condition count decides first, so 3 conditions beat 2 whatever the importance; a tie
            // goes to ImportanceValue, and equal values return false.
            if ((this.Conditions?.Length ?? 0) > (other.Conditions?.Length ?? 0)) return true;
            if ((this.Conditions?.Length ?? 0) < (other.Conditions?.Length ?? 0)) return false;
            return this.ImportanceValue > other.ImportanceValue;
        }

        public bool IsAccept(GdsTax gdsTax, GdsTicket ticket)
        {
            // A non-empty Taxes list needs at least one entry that takes effect; a null or empty
            // list accepts every tax.
            if (Taxes != null && Taxes.Length > 0 && !Taxes.Any(x => x.IsEffective(gdsTax, ticket))) return false;
            // Rejects the tax if any exception covers it: Taxes [ALL] with ExceptTaxes [YQ]
            // accepts XT but rejects YQ.
            if (ExceptTaxes?.Length > 0 && !ExceptTaxes.All(x => !x.IsEffective(gdsTax, ticket))) return false;
            return true;
        }

        public bool IsAccept(GdsTax gdsTax, GdsPQ pq)
        {
            if (Taxes != null && Taxes.Length > 0 && !Taxes.Any(x => x.IsEffective(gdsTax, pq))) return false;
            if (ExceptTaxes?.Length > 0 && !ExceptTaxes.All(x => !x.IsEffective(gdsTax, pq))) return false;
            return true;
        }
    }
}
