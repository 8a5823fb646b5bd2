/*
 * Records that an infant SSR was added for a named infant, with the flight segments it applies to.
 * Segments are stored as display strings when recording. The title names the infant, and the
 * details list the segments only when there are some.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemSsrInfAdded : HistoryItemBase
	{
		/// <summary>
		/// Identifier passed to the base constructor and to every Record call.
		/// </summary>
		private const Int32 Id = 5082;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info | WorkHistoryItemClassEnum.Info;
		public HistoryItemSsrInfAdded() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// A null segment sequence is stored as null rather than as an empty array. The session is
		/// passed through to FastRecord.
		/// </summary>
		public static void Record(DataContext context, GdsSession session, String infName, IEnumerable<GdsFlightSegment> flightSegments) 
		{
			FastRecord(context, Id, ItemClass, session,
				new Data { InfName = infName,
					       FlightSegments = flightSegments != null ? flightSegments.Select(x => x.ToHumanString(false)).ToArray() : null});
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null) return "Infant SSR added.";
			return "Infant SSR added for " + data.InfName;
		}
		public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Details appear only when at least one segment is stored; a null or empty list gives
			// null. The header uses \n, while the segments are joined with Environment.NewLine.
			if (data?.FlightSegments?.Length > 0) return "Applied for:\n" + String.Join(Environment.NewLine, data.FlightSegments);
			return null;
		}

		public class Data
		{
			public String InfName { get; set; }
			public String[] FlightSegments { get; set; }
		}
	}
}
