/*
 * Records and shows an Info history entry for a fact-time condition that cannot obtain a time zone
 * for a GDS PCC. RecordAsync stores the GDS and the PCC. ShowTitle names them through
 * GdsSession.PccName, and ShowDetails says the condition cannot be verified.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
	{
	public class HistoryItemFactTimeConditionNoPlace: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Shared by the constructor and FastRecordAsync, so the entry and its display stay paired.
		/// </summary>
		private const int Id=7039;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemFactTimeConditionNoPlace() : base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		public class Data: DataBase
			{
			public GdsEnum Gds { get; set; }
			public string Pcc { get; set; }
			}
		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, GdsEnum gds, FactTimeCondition condition, string pcc, CancellationToken ct)
			{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data 
					{
					ConditionId=condition.Id,
					Gds=gds,
					Pcc=pcc
					}, 
					ct);
			}

		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			// A null payload falls back to GdsEnum.Unknown for the label and "/unknown/" for the
			// PCC, so the title is always formed.
			return $"Cannot obtain time zone for {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} \"{data?.Pcc ?? "/unknown/"}\"";
			}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
			{
			return "The condition cannot be verified.";
			}
		#endregion
		}
	}
