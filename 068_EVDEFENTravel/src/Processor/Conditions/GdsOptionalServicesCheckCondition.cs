/*
 * Passes when a booking has optional services, optionally only those in given statuses.
 * OnIsAcceptAsync loads the services, including missed ones, and hands them to
 * CheckOptionalServicesAsync. With no services the result is false, and with no statuses any
 * service is enough. Otherwise services whose status matches none of the listed codes are dropped,
 * and either all or at least one must remain, depending on AllOptionalServicesHaveStatus. Either
 * outcome records a history item holding both the full and the matching service lists.
 */
using System.Linq;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.DataFabric.History.Conditions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [EVDEFEN.Processor.Attributes.ConditionGroup(Group = "PnrElements", Order = 5)]
    public class GdsOptionalServicesCheckCondition : GdsBookingCondition
    {
        public GdsOptionalServicesCheckCondition() : base("PNR_Elements", false)
        {
        }


        [DataMember]
        [Similar]
        public string CheckStatuses { get; set; }

        [DataMember]
        [Similar]
        public bool AllOptionalServicesHaveStatus { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Recomputed on each access; for example "A, B;C" yields A, B and C, and a null or blank
        /// value yields an empty array, which disables filtering.
        /// </summary>
        public string[] Statuses => CheckStatuses?.Split(new[] {',', ';', ' '}, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();

        public override string DisplayName => "Optional service exists";

        public override string Description =>
            "Allows to check if at least one passenger has an assigned optional service.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession _, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            GdsOptionalService[] optionalServices = await book.GetOptionalServicesAsync( context , showMissed: true, ct ).ConfigureAwait( false );
            return await CheckOptionalServicesAsync( context , book , optionalServices , ct ).ConfigureAwait( false );
        }

        private async Task<ConditionResultEx> CheckOptionalServicesAsync( DataContext context , GdsBooking book , GdsOptionalService[] optionalServices , CancellationToken ct )
        {
            // A copy is filtered so the original array still gives the full count and the full
            // list for history.
            var checkedSVCss = new List<GdsOptionalService> (optionalServices);
            bool result = optionalServices.Length > 0;
            if (result && Statuses.Length > 0)
            {
                foreach (GdsOptionalService svc in optionalServices)
                {
                    // Status codes are compared exactly and case-sensitively; a service matching
                    // none of them is removed.
                    if( Statuses.All ( s => svc.StatusCode != s ) )
                        checkedSVCss.Remove( svc );
                }

                if (AllOptionalServicesHaveStatus)
                {
                    // In "all" mode every service must have survived the filter.
                    result = checkedSVCss.Count == optionalServices.Length;
                }
                else
                {
                    result = checkedSVCss.Count > 0;
                }
            }
            // Without statuses, the matching list passed to history is the full list.
            if (result)
            {
                await HistoryItemGdsOptionalServicesCheckConditionTrue
                    .RecordAsync(context, this, book, optionalServices, checkedSVCss.ToArray(), ct).ConfigureAwait(false);
                return True;
            }
            await HistoryItemGdsOptionalServicesCheckConditionFalse
                .RecordAsync(context, this, book, optionalServices, checkedSVCss.ToArray(), ct).ConfigureAwait(false);
            return False;
        }
    }
}
