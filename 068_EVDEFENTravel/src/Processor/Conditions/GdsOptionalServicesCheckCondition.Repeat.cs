/*
 * A booking condition that is true when the booking has optional services, optionally narrowed by
 * status codes. OnIsAcceptAsync loads the services and passes them to CheckOptionalServices. That
 * method applies the Statuses filter in "any" or "all" mode, records a true or false history item
 * with both the full and the filtered lists, and returns the shared True or False result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;

using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Collections.Generic;
using BelbeRix.Similar;
using System.Linq;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{

    [ConditionGroup(Group = "PnrElements", Order = 5)]
    public class GdsOptionalServicesCheckCondition : GdsBookingCondition
	{
		public GdsOptionalServicesCheckCondition() : base("PNR_Elements", false)
		{
		}

        [DataMember]
        [Similar]
        public string CheckStatuses
        {
            get;
            set;
        }

        [DataMember]
        [Similar]
        public bool AllOptionalServicesHaveStatus
        {
            get;
            set;
        }

		public override bool HasProperties
		{
			get
			{
				return true;
			}
		}

        /// <summary>
        /// Splits on comma, semicolon and space and drops empty pieces, so "A, B;C" gives three
        /// codes; a null CheckStatuses gives an empty array, which disables filtering.
        /// </summary>
        public string[] Statuses
        {
            get
            {
                return CheckStatuses?.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
            }
        }

		public override string DisplayName
		{
			get
            {
                return $"Optional service exists";
            }
        }

        public override string Description
        {
            get
            {
                return "Allows to check if at least one passenger has an assigned optional service.";
            }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession _, DataContext context, List<ConditionRestriction> restrictions,
                CancellationToken ct)
        {
            GdsOptionalService[] optionalServices = await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false);

            return await CheckOptionalServices(context, book, optionalServices);
		}


        private Task<ConditionResultEx> CheckOptionalServices(DataContext context, GdsBooking book, GdsOptionalService[] optionalServices)
        {
            List<GdsOptionalService> filteredServices = new List<GdsOptionalService>(optionalServices);

            // With no services the result is false whatever statuses are configured.
            bool result = optionalServices.Length > 0;

            if (result == true && Statuses.Length > 0)
            {
                foreach (GdsOptionalService svc in optionalServices)
                {
                    // A service is kept only if its StatusCode equals one of the codes exactly;
                    // the comparison is case-sensitive.
                    if (Statuses.All(s => svc.StatusCode != s))
                        filteredServices.Remove(svc);
                }

                // In "all" mode nothing may be filtered out; otherwise one remaining service is
                // enough.
                if (AllOptionalServicesHaveStatus)
                {
                    result = (filteredServices.Count == optionalServices.Length);
                }
                else
                {
                    result = filteredServices.Count > 0;
                }
            }

            if (result)
            {
                HistoryItemGdsOptionalServicesCheckConditionTrue.Record(context, this, book, optionalServices, filteredServices.ToArray());
                return Task.FromResult<ConditionResultEx>(True);
            }
            else
            {
                HistoryItemGdsOptionalServicesCheckConditionFalse.Record(context, this, book, optionalServices, filteredServices.ToArray());
                return Task.FromResult<ConditionResultEx>(False);
            }
        }

    }
}
