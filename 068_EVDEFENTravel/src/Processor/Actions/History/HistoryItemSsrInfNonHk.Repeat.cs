/*
 * Records and renders an error-class history entry for an infant whose SSRs have a wrong status.
 * Record turns the segments into readable strings and the given SSRs into their ToString text,
 * then stores both with the infant name. ShowDetails rebuilds a tabbed, two-part text from those
 * arrays.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemSsrInfNonHk : HistoryItemBase
	{
		private const int Id = 5142;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;


		public HistoryItemSsrInfNonHk()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		public class Data
		{
			public string			InfName			{ get; set; }
			public string[]			FlightSegments	{ get; set; }

			public string[]			Ssrs			{ get; set; }
		}


        /// <summary>
        /// Either list may be null. A null list is stored as null, and its section is then left out
        /// of the details.
        /// </summary>
        public static void Record(DataContext context, GdsSession session, string infName, IEnumerable<GdsFlightSegment> flightSegments, List<GdsSsr> wrongStatusSsrs)
		{
			FastRecord(
				context,
				Id, ItemClass, session,
                new Data
				{
					InfName			= infName,
					FlightSegments	= flightSegments?.Select(x => x.ToHumanString(false)).ToArray(),
					Ssrs			= wrongStatusSsrs?.Select(x => x.ToString()).ToArray()
				});
		}


        public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return "Infant SSR has wrong status.";

			return $"Infant SSR for {data.InfName} has wrong status.";
		}


        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;


			StringBuilder sb = new StringBuilder();

			// The header is singular for exactly one entry and plural for more. A null or empty
			// array writes nothing, so when both arrays are empty the result is an empty string,
			// not null.
			if (data.Ssrs?.Length == 1)
			{
				sb.AppendLine("Current infant SSR:");
				sb.Append("\t").AppendLine(data.Ssrs[0]);
			}
			else if (data.Ssrs?.Length > 1)
			{
                sb.AppendLine("Current infant SSRs:");

                foreach (string s in data.Ssrs)
					sb.Append("\t").AppendLine(s);
			}


			// The segment section follows the SSR section, with each entry on its own line behind
			// a tab.
			if (data.FlightSegments?.Length == 1)
			{
				sb.AppendLine("Segment without infant SSR:");
				sb.Append("\t").AppendLine(data.FlightSegments[0]);
			}
			else if (data.FlightSegments?.Length > 1)
			{
                sb.AppendLine("Segments without infant SSR:");

                foreach (string s in data.FlightSegments)
					sb.Append("\t").AppendLine(s);
			}


			return sb.ToString();
		}
    }
}
