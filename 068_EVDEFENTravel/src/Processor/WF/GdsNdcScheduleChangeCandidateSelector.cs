using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Serilog;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Performs a backend search of a NDC Ticket information.
    /// Return GdsBooking workflow type itemId by search formed searching by OfficeId(pcc) and creation date
    /// unprocessed tickets.
    /// 
    /// This candidate selector gets schemeGuid as a parameter
    /// as a parameter and creates backend search argument with condition that the searched order does not include 
    /// this scheme guid value in SchemeProcessedMarks field.
    /// The Gds type is defined from the scheme type when the session is opened.
    /// </summary>
    public class GdsNdcScheduleChangeCandidateSelector : CandidateSelector
    {
        private const int MaxNumberOfOrdersDefault = 30;

        public GdsNdcScheduleChangeCandidateSelector()
        {
            // Runs every ten minutes.
            Crontab = "*/10 * * * *";
        }

        #region Filter parameters

        /// <summary>
        /// Used in db coded row-ids parsing to limit candidates by office id that order belongs to
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "OID")]
        public string PCC { get; set; }

        /// <summary>
        /// Null fails CheckDaysAfterOCN, so this value must be set before the check passes.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "OCN received within N last days")]
        public int? DaysAfterOCN { get; set; }

        /// <summary>
        /// Maximum Number of orders to be processed per one run.
        /// It is supposed that the next runs of the scheme will process orders left
        /// out after the current iteration
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Maximum number of orders (per one run)")]
        public int? MaxNumberOfOrders { get; set; }

        #endregion
        
        /// <summary>
        /// Type of candidates produced by this candidate selector
        /// </summary>
        public override Type ItemType
        {
            get
            {
                // This returns the selector's own type, not a booking type.
                return typeof(GdsNdcScheduleChangeCandidateSelector);
            }
        }

        public override string DisplayName => "NDC Schedule changes";

        /// <inheritdoc />
        public override bool IsSimilar(object otherItem)
        {
            // Only PCC is compared here besides the base properties; DaysAfterOCN and
            // MaxNumberOfOrders changes do not make selectors dissimilar.
            return base.IsSimilar(otherItem) 
                && otherItem is GdsNdcScheduleChangeCandidateSelector otherSelector
                && otherSelector.PCC == PCC;
        }

        /// <summary>
        /// Opens selector session to select tickets satisfying specified settings.
        /// </summary>
        /// <param name="context">Data context to perform search operations</param>
        /// <param name="scheme"> </param>
        /// <param name="ct">Cancellation token to stop opening session for any reason</param>
        /// <returns>opened selector session</returns>
        protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            // A forced start is set on every open, including when no session is returned.
            UseForcedStart = true;
            var schemeType = scheme?.SchemeType;
            if (schemeType != null)
            {
                // take Gds from schemeType
                Gds = GdsActionStepBase.GetGdsTypeFromSchemeType(schemeType);
            }

            if(Gds == GdsEnum.Unknown )
            {
                // if scheme type is null or scheme type does not allow to define schedule change gds type - no session to open
                Log.ForContext<GdsNdcScheduleChangeCandidateSelector>().Debug("No Gds name found from schemeType");
                // Returning null means no session, which is not treated as an error.
                return null;
            }

            var selectorSession = new GdsNdcScheduleChangeCandidateSelectorSession(this);
            // The default of 30 is written back to the property, so it persists after the first
            // open.
            MaxNumberOfOrders ??= MaxNumberOfOrdersDefault;
            try
            {
                await selectorSession.OpenAsync(context, scheme, ct);
                return selectorSession;
            }
            catch (OperationCanceledException)
            {
                // Cancellation and any open failure both yield no session; the failure is logged
                // only at Debug level.
                return null;
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsNdcScheduleChangeCandidateSelector>().Debug(ex, $"{nameof(GdsNdcScheduleChangeCandidateSelectorSession)}.{nameof(GdsNdcScheduleChangeCandidateSelectorSession.OpenAsync)} failed with exception");
                return null;
            }
        }

        protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            var error = await base.OnCheckAsync(context, scheme, ct);

            if (string.IsNullOrWhiteSpace(PCC))
            {
                error.AddError("PCC list is required");
            }

            // Length is checked on the raw value, separators included.
            if(PCC?.Length > 300)
            {
                error.AddError("Office ID(PCC) parameter value is too long.");
            }


            if (!CheckDaysAfterOCN(DaysAfterOCN))
            {
                error.AddError("OCN received within N last days parameter value is out of range.");
            }

            if (!CheckMaxNumberOfOrders(MaxNumberOfOrders))
                error.AddError("Maximum number of orders parameter value is out of range.");

            if (error.HasErrors)
                Log.ForContext<GdsNdcScheduleChangeCandidateSelector>().Debug("OnCheckAsync found and reported filter parameters error(s)");

            return error;
        }

        public static bool CheckDaysAfterOCN(int? nDays)
        {
            // A null value fails, so 1 to 365 days must be given explicitly.
            return nDays >= 1 && nDays <= 365;
        }

        public static bool CheckMaxNumberOfOrders(int? nMaxOrders)
        {
            // A null value fails here; OnOpenSessionAsync fills in the default only when a session
            // is opened, not during the check.
            return nMaxOrders > 0 && nMaxOrders <= 250;
        }
    }
}
