/*
 * Configures which unused-ticket records a scheme takes as candidates. When a session opens, the
 * GDS is taken from the scheme type. The two stored filters, ticketing offices and a load-date
 * window, are read by UnusedTicketsCandidateSelectorSession, which builds the query from them.
 * OnCheckAsync validates these two values, and IsSimilar compares them on top of the base
 * comparison. Opening a session yields null when no GDS is known or when opening fails.
 */
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Candidate selector of the unused tickets report (<see cref="UnusedTicket"/> records still
    /// Active) of the scheme's GDS, optionally limited to ticketing offices and to records loaded
    /// within N days. Each record is handed out once per scheme.
    /// </summary>
    public class UnusedTicketsCandidateSelector : CandidateSelector
    {
        public UnusedTicketsCandidateSelector()
        {
        }

        /// <summary>
        /// Free text split on StringExtender.OneLineSplitters and upper-cased when the query is
        /// built; at most 300 characters pass OnCheckAsync.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Ticketing offices")]
        public string TicketingOffices { get; set; }

        /// <summary>
        /// Null means no load-date limit. A set value must lie between 0 and 365 to pass
        /// OnCheckAsync.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Loaded into system within N days")]
        public int? DaysAfterLoadDate { get; set; }

        public override Type ItemType => typeof(UnusedTicketsCandidateSelector);

        public override string DisplayName => "GDS Unused Tickets Report";

        /// <summary>
        /// The cast gives null for an object of another type, which makes the result false even
        /// when base.IsSimilar is true. Offices are compared as exact strings, so a different case
        /// or order counts as different.
        /// </summary>
        public override bool IsSimilar(object otherItem)
        {
            var other = otherItem as UnusedTicketsCandidateSelector;
            return base.IsSimilar(otherItem) &&
                   other != null &&
                   other.DaysAfterLoadDate == DaysAfterLoadDate &&
                   other.TicketingOffices == TicketingOffices;
        }

        protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            // Without a scheme type, Gds keeps its current value, and a value of Unknown stops the
            // session.
            var schemeType = scheme?.SchemeType;
            if (schemeType != null)
                Gds = GdsActionStepBase.GetGdsTypeFromSchemeType(schemeType);

            if (Gds == GdsEnum.Unknown)
            {
                Log.ForContext<UnusedTicketsCandidateSelector>().Debug("No Gds name found from schemeType");
                return null;
            }

            var selectorSession = new UnusedTicketsCandidateSelectorSession(this);
            // Cancellation is swallowed silently and any other exception is only logged at debug
            // level. Both then return null, the same as a missing GDS. This includes the checks in
            // OpenAsync, which throw.
            try
            {
                await selectorSession.OpenAsync(context, scheme, ct).ConfigureAwait(false);
                return selectorSession;
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                Log.ForContext<UnusedTicketsCandidateSelector>().Debug(ex, "UnusedTicketsCandidateSelectorSession.OpenAsync failed with exception");
            }
            return null;
        }

        protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            var error = await base.OnCheckAsync(context, scheme, ct).ConfigureAwait(false);

            // The limit counts the raw text, separators included.
            if (TicketingOffices?.Length > 300)
                error.AddError("Ticketing offices parameter value is too long.");

            // Comparisons with a null value are false, so an unset DaysAfterLoadDate passes.
            if (DaysAfterLoadDate < 0 || DaysAfterLoadDate > 365)
                error.AddError("Loaded into system within N days parameter value is out of range.");

            return error;
        }
    }
}
