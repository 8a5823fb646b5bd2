using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Candidate selector. Performs the selection of new tickets for processing.
    /// Selection tools are described by the following properties
    /// </summary>
    public class IssuedTicketsCandidateSelector : CandidateSelector
    {
        #region Constructors

        public IssuedTicketsCandidateSelector()
        {
        }

        #endregion

        /// <summary>
        /// Free text split on StringExtender.OneLineSplitters and upper-cased when the query is
        /// built; at most 400 characters pass OnCheckAsync.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Carrier codes")]
        public string CarrierCodes { get; set; }

        /// <summary>
        /// Split and upper-cased like CarrierCodes; at most 300 characters pass OnCheckAsync.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Ticketing offices")]
        public string TicketingOffices { get; set; }

        /// <summary>
        /// AllPeriods adds no issue-date condition to the query.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Ticketing period")]
        public TicketingPeriodEnum TicketingPeriod { get; set; }

        /// <summary>
        /// Null means no load-date condition; otherwise 0 to 365 inclusive is accepted.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Loaded into system within N days")]
        public int? DaysAfterLoadDate { get; set; }

        #region Overrides

        /// <summary>
        /// Type in which selector is implemented.
        /// Snapshots of Scanner are taken by this type.
        /// All items of such snapshots should be of this type.
        /// </summary>
        public override Type ItemType => typeof(IssuedTicketsCandidateSelector);

        /// <summary>
        /// Name of selector to be displayed to end user
        /// </summary>
        public override string DisplayName => "GDS Daily Ticket Report";

        /// <summary>
        /// Compares this object with other by all the values of all its logical properties.
        /// Used to compare the Current state of actual object with its snapshot.
        /// </summary>
        /// <param name="otherItem"></param>
        /// <returns></returns>
        public override bool IsSimilar(object otherItem)
        {
            // Null when otherItem is another type, which makes the result false.
            var otherUsertSelector = otherItem as IssuedTicketsCandidateSelector;

            // TicketingPeriod is compared too, by base.IsSimilar as a [Similar] property, so two
            // selectors differing only in period do not count as similar.
            return base.IsSimilar(otherItem) &&
                    otherUsertSelector != null &&
                    otherUsertSelector.CarrierCodes == this.CarrierCodes &&
                    otherUsertSelector.DaysAfterLoadDate == this.DaysAfterLoadDate &&
                    otherUsertSelector.TicketingOffices == this.TicketingOffices;
        }

        protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            // Gds is taken from the scheme type; if the scheme or its type is null, Gds keeps its
            // current value.
            var schemeType = scheme?.SchemeType;
            if (schemeType != null)
            {
                Gds = GdsActionStepBase.GetGdsTypeFromSchemeType(schemeType);
            }

            // Without a known Gds the session would throw on open, so null is returned instead.
            if (Gds == GdsEnum.Unknown)
            {
                Log.ForContext<IssuedTicketsCandidateSelector>().Debug("No Gds name found from schemeType");
                return null;
            }

            var selectorSession = new IssuedTicketsCandidateSelectorSession(this);
            // Cancellation and any other failure while opening both end in a null session rather
            // than an exception to the caller.
            try
            {
                await selectorSession.OpenAsync(context, scheme, ct);
                return selectorSession;
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                Log.ForContext<IssuedTicketsCandidateSelector>().Debug(ex, "IssuedTicketsCandidateSelectorSession.OpenAsync failed with exception");
            }
            return null;
        }

        /// <summary>
        /// Called within Check method. Performs additional checks.
        /// </summary>
        /// <param name="context">Context to use, if it's needed</param>
        /// <returns></returns>
        protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            // Errors found here are added to the base result, so callers see all problems at once.
            var error = await base.OnCheckAsync(context, scheme, ct);

            if (CarrierCodes?.Length > 400)
            {
                error.AddError("Carrier codes parameter value is too long.");
            }

            if (TicketingOffices?.Length > 300)
            {
                error.AddError("Ticketing offices parameter value is too long.");
            }

            // Проверяем диапазон от 0 до 365 (правда включительно)
            if (DaysAfterLoadDate < 0 || DaysAfterLoadDate > 365)
            {
                error.AddError("Loaded into system within N days parameter value is out of range.");
            }

            if (error.HasErrors)
                Log.ForContext<IssuedTicketsCandidateSelector>().Debug("OnCheckAsync found and reported filter parameters error(s)");

            return error;
        }

        #endregion
    }
}
