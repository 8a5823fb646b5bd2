using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// <para>No time zone for the office.</para>
	/// </summary>
	public class HistoryItemFactTimeTicketConditionNoPlace : HistoryItemConditionBase
	{
		/// <summary>
		/// Stored events refer to this id; changing it orphans existing entries.
		/// </summary>
		private const int Id = 5275;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemFactTimeTicketConditionNoPlace() : base(Id, ItemClass) { }

		/// <summary>
		/// <para>Submits historical information.</para>
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="condition">Process condition.</param>
		/// <param name="pcc">Pseudo city code (office code).</param>
		public static void Record(DataContext context, GdsEnum gds, FactTimeTicketCondition condition, string pcc)
		{
			// Unlike the no-office-time entry, a null condition is not guarded here and fails when
			// its Id is read.
			HistoryItemBase.FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Gds = gds,
				Pcc = pcc
			});
		}

		/// <summary>
		/// Constructs title.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="historyEvent">History event.</param>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// Missing data falls back to the default GDS for the office label and to "/unknown/"
			// for the code, so the title can always be shown.
			return $"Cannot obtain time zone for {GdsSession.PccName(data?.Gds ?? GdsEnum.Default)} \"{data?.Pcc ?? "/unknown/"}\"";
		}

		public class Data : DataBase
		{
			/// <summary>
			/// Gets or sets related GDS.
			/// </summary>
			public GdsEnum Gds { get; set; }

			/// <summary>
			/// Gets or sets pseudo-city code (office code).
			/// </summary>
			public string Pcc { get; set; }
		}
	}
}
