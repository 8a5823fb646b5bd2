using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// <para>No office local time.</para>
	/// </summary>
	public class HistoryItemFactTimeTicketConditionNoOfficeTime : HistoryItemConditionBase
	{
		/// <summary>
		/// The id is the key under which this entry type is stored and looked up, so it must stay
		/// unique among history item types and unchanged once events exist.
		/// </summary>
		private const int Id = 5371;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemFactTimeTicketConditionNoOfficeTime() : base(Id, ItemClass) { }

		/// <summary>
		/// <para>Submits historical information.</para>
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="condition">Process condition.</param>
		public static void Record(DataContext context, ICondition condition, GdsEnum gds, string pcc)
		{
			// A null condition records nothing, so callers may pass it without checking; gds and
			// pcc are stored as given, even when null.
			if (condition == null)
				return;

			FastRecord(context, Id, ItemClass, null, new Data { ConditionId = condition.Id, Gds = gds, Pcc = pcc });
		}

		/// <summary>
		/// Constructs title.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="historyEvent">History event.</param>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();

			// Null data gives a title with empty gaps in place of the office and GDS, not an
			// exception.
			return $"Cannot obtain office local time for {data?.Pcc} {data?.Gds}";
		}

		public class Data : DataBase
		{
			/// <summary>
			/// Gets or sets pseudo-city code (office code).
			/// </summary>
			public string Pcc { get; set; }

			/// <summary>
			/// Gets or sets related GDS.
			/// </summary>
			public GdsEnum Gds { get; set; }
		}
	}
}
