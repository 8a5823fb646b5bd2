/*
 * Records and later renders an info-class history entry for a failed attempt to add an infant SSR.
 * Record stores the infant name, readable segment strings and the session's last command error in
 * a Data object. ShowTitle and ShowDetails read that object back with GetData when the entry is
 * shown.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Collections.Generic;
using System.Linq;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemSsrInfAddError : HistoryItemBase
	{
		private const int Id = 5083;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemSsrInfAddError()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		public class Data
		{
			public string			InfName         { get; set; }
			public string[]			FlightSegments  { get; set; }

			public string			Error			{ get; set; }
		}


        /// <summary>
        /// The session must not be null, because its LastCommandError is read here. The stored
        /// error is whatever the session holds when Record runs. A null segment list stays null
        /// rather than becoming an empty array.
        /// </summary>
        public static void Record(DataContext context, GdsSession session, string infName, IEnumerable<GdsFlightSegment> flightSegments)
		{
			FastRecord(
				context,
				Id, ItemClass, session,
				new Data
				{
					InfName			= infName,
					FlightSegments	= flightSegments?.Select(x => x.ToHumanString(false)).ToArray(),
					Error			= session.LastCommandError
				});
		}


        public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return "Cannot add infant SSR.";

			return $"Cannot add infant SSR for {data.InfName}";
		}

        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
			var data = GetData<Data>(historyEvent);

			// A null Data, or a null or empty segment array, makes the lifted comparison false, so
			// only the error is returned, possibly null. For example, error E with segments A and
			// B gives E, a blank line, the header, then A and B on separate lines.
			if ((data?.FlightSegments?.Length > 0))
				return $"{data.Error}\n\nTried to apply for:\n{string.Join(System.Environment.NewLine, data.FlightSegments)}";

			return data?.Error;
		}
    }
}
