/*
 * Flags a GDS booking whose work item has carried the missing-airline-record-locator tag for
 * longer than a configurable period, which defaults to one hour.
 */
#pragma warning disable 0618
#pragma warning disable 0612
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using System.Data.Common;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BrivoLio;
using MivoNix.Client;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Tasks;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Itinerary (air)", Order = 4)]
	public class AirlineRecordLocatorsMissedTermCondition : GdsBookingCondition
	{
        public AirlineRecordLocatorsMissedTermCondition() 
			: base("PNR_Props", false)
		{
			this.Term = TimeSpan.FromHours(1);
		}

		public override bool HasProperties => true;

		public override string DisplayName => String.Format(ResourceExtender.Localize("Airline record locator is missing for more than {0}"), Term.ToHumanString());

        public override string NameOfBlock => "Airline record locator is missing";

        public override string Description => "Allows to check if the airline record locator has not been assigned for PNR within the specified time period.";

        [Similar]
		public TimeSpan Term { get; set; }

		#region Generated Methods

		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
            // Only the most recent tag of this kind counts. A missing tag, or one that is no
            // longer set, means the locator is not treated as missing, so the condition fails.
            WorkItemTag tag = item.GetLastTag(WorkItemTag.MissAirlineRecordLocator);
            if (tag == null || !tag.IsSet)
                return Task.FromResult(False);
			// The elapsed time must be strictly longer than Term. With Term at one hour, a tag set
			// 90 minutes ago passes and one set exactly 60 minutes ago does not. StateSince is
			// compared against UTC now.
			return Task.FromResult(TrueFalse(DateTime.UtcNow.Subtract(tag.StateSince) > Term));
		}

		#endregion
	}
}
