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
    /// Performs a backend search of NDC orders (GdsNdcOrderInfo) by office id (PCC) and order
    /// creation date, and returns the GdsBooking ids of the orders not yet processed by the
    /// scheme. The Gds type is defined from the scheme type when the session is opened.
    /// </summary>
    public class GdsNdcOrderListCandidateSelector : CandidateSelector
    {
        private const int MaxNumberOfOrdersDefault = 30;

        public GdsNdcOrderListCandidateSelector()
        {
            // Runs every ten minutes.
            Crontab = "*/10 * * * *";
        }

        #region Filter parameters

        /// <summary>
        /// Office ids (csv) the orders belong to
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "OID")]
        public string PCC { get; set; }

        /// <summary>
        /// Orders created within N last days
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Order created within N last days")]
        public int? DaysAfterCreation { get; set; }

        /// <summary>
        /// Maximum number of orders to be processed per one run; the next runs take the rest.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Maximum number of orders (per one run)")]
        public int? MaxNumberOfOrders { get; set; }

        #endregion

        /// <summary>
        /// Type of candidates produced by this candidate selector
        /// </summary>
        public override Type ItemType => typeof(GdsNdcOrderListCandidateSelector);

        public override string DisplayName => "NDC Order list";

        /// <inheritdoc />
        public override bool IsSimilar(object otherItem)
        {
            return base.IsSimilar(otherItem)
                && otherItem is GdsNdcOrderListCandidateSelector otherSelector
                && otherSelector.PCC == PCC;
        }

        /// <summary>
        /// Opens selector session to select orders satisfying specified settings; no session when
        /// the scheme type gives no reservation system.
        /// </summary>
        protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            UseForcedStart = true;
            var schemeType = scheme?.SchemeType;
            if (schemeType != null)
            {
                Gds = GdsActionStepBase.GetGdsTypeFromSchemeType(schemeType);
            }

            if (Gds == GdsEnum.Unknown)
            {
                Log.ForContext<GdsNdcOrderListCandidateSelector>().Debug("No Gds name found from schemeType");
                return null;
            }

            var selectorSession = new GdsNdcOrderListCandidateSelectorSession(this);
            MaxNumberOfOrders ??= MaxNumberOfOrdersDefault;
            try
            {
                await selectorSession.OpenAsync(context, scheme, ct);
                return selectorSession;
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsNdcOrderListCandidateSelector>().Debug(ex, $"{nameof(GdsNdcOrderListCandidateSelectorSession)}.{nameof(GdsNdcOrderListCandidateSelectorSession.OpenAsync)} failed with exception");
                return null;
            }
        }

        protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            var error = await base.OnCheckAsync(context, scheme, ct);

            if (string.IsNullOrWhiteSpace(PCC))
                error.AddError("PCC list is required");

            if (PCC?.Length > 300)
                error.AddError("Office ID(PCC) parameter value is too long.");

            if (!CheckDaysAfterCreationRange(DaysAfterCreation))
                error.AddError("Order created within N last days parameter value is out of range.");

            if (!CheckMaxNumberOfOrders(MaxNumberOfOrders))
                error.AddError("Maximum number of orders parameter value is out of range.");

            return error;
        }

        public static bool CheckDaysAfterCreationRange(int? nDays)
        {
            return nDays >= 1 && nDays <= 365;
        }

        public static bool CheckMaxNumberOfOrders(int? nMaxOrders)
        {
            return nMaxOrders > 0 && nMaxOrders <= 250;
        }
    }
}
