/*
 * Records that a fare indicator condition had no fare quotes to test, keeping the GDS and the
 * condition's NoPqBehaviour setting. It then shows which outcome that setting forced. Record and
 * RecordAsync build identical payloads, and the display methods read them back from the stored
 * event.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Event about fare quote error.
	/// </summary>
	public class HistoryItemFareIndicatorConditionNoPqs : HistoryItemConditionBase
	{
		private const int Id = 7137;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemFareIndicatorConditionNoPqs() : base(Id, ItemClass) { }

		/// <summary>
		/// <para>Submits historical information.</para>
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="gdsSession">External session descriptor.</param>
		/// <param name="condition">Process condition.</param>
		/// <param name="gds">GDS.</param>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, FareIndicatorCondition condition, GdsEnum gds)
		{
			// The behaviour enum is copied into the payload when the event is recorded, so later
			// changes to the condition's setting do not change how this event is shown.
			return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				Gds = gds,
				Behaviour = condition.NoPqBehaviour
			});
		}

		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, FareIndicatorCondition condition, GdsEnum gds, CancellationToken ct)
		{
			return await HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				Gds = gds,
				Behaviour = condition.NoPqBehaviour
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// With no payload, the default GDS name is used. The plural is formed by appending 's'
			// to the quote name.
			return "There are no " + GdsSession.PqName(data?.Gds ?? GdsEnum.Default) + "s.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();

			if (data == null)
				return null;

			var s = new StringBuilder();

			s.Append("The check result is set according to the setting: ");
			// The setting maps to the shown result: Ok as True, Fail as False, Fatal as Error. Any
			// other value leaves only the prefix text, with no line break.
			switch (data.Behaviour)
			{
				case AmbiguousBehaviourEnum.Ok:
					s.AppendLine("True");
					break;
				case AmbiguousBehaviourEnum.Fail:
					s.AppendLine("False");
					break;
				case AmbiguousBehaviourEnum.Fatal:
					s.AppendLine("Error");
					break;
			}

			return s.ToString();
		}

		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; }

			public AmbiguousBehaviourEnum Behaviour { get; set; }
		}
	}
}
