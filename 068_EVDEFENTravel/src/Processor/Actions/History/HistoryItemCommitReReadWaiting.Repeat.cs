/*
 * Records an info history event announcing the pause between committing changes and reading the
 * reservation again. It stores the delay so the title can show it.
 */
using System;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemCommitReReadWaiting: HistoryItemBase
	{
		public HistoryItemCommitReReadWaiting():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
			public int Delay { get; set; }
		}

		private const int Id = 5081;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public static void Record(DataContext context, GdsSession session, int delay)
		{
			// The delay is stored as given, and the title presents it in seconds.
			FastRecord(context, Id, ItemClass, session, new Data() { Delay = delay });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// When there is no payload, a generic sentence without a number is used. Otherwise,
			// for example, a delay of 5 gives "A pause of 5 seconds will be used ...".
			return data == null ? "A pause will be used between commiting the changes and reading the reservation." : $"A pause of {data.Delay} seconds will be used between commiting the changes and reading the reservation.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			// Details are fixed text naming the settings section where the pause length is
			// configured; they do not depend on the event.
			return @"The pause duration is set in the section ""System settings/GDS common/Settings for delay of processing"".";
		}
    }
}
