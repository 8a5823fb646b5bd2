/*
 * Records an info history event after commission has been re-entered successfully; only a fixed
 * title is shown.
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
	public class HistoryItemComissionsReenterSuccess: HistoryItemBase
	{
		public HistoryItemComissionsReenterSuccess():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
		}

		private const int Id = 4090;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public static void Record(DataContext context, GdsSession session)
		{
			// An empty Data instance is stored as the payload; it carries no fields and the title
			// does not read it.
			FastRecord(context, Id, ItemClass, session, new Data());
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Commission successfully re-entered.";
		}
    }
}
