/*
 * Records and shows an Info history entry with the event date found by a fact-time condition.
 * RecordAsync copies the fact type and time-zone type from the condition and stores them with one
 * or two dates through FastRecordAsync. ShowTitle chooses one of three message forms depending on
 * which optional values were stored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ControlCore.Common;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
	{
	public class HistoryItemFactTimeConditionFactDate: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Shared by the constructor and FastRecordAsync, so recording and display match.
		/// </summary>
		private const int Id=7042;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemFactTimeConditionFactDate() : base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		public class Data: DataBase
			{
			public FactTypeEnum FactType { get; set; }
			public DateTime Date { get; set; }
			public DateTimeZoneTypeEnum? TZoneType { get; set; }
			/// <summary>
			/// A non-null value makes the title show a range from Date to this value instead of a
			/// single date.
			/// </summary>
			public DateTime? Date2 { get; set; }
			} 
		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, FactTimeCondition condition, DateTime dt, DateTime? dt2, CancellationToken ct)
			{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data 
					{
					ConditionId=condition.Id,
					FactType=condition.FactType,
					TZoneType=condition.DateTimeZoneType,
					Date=dt,
					Date2=dt2
					}, 
					ct);
			}

		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			// A generic label is returned when the payload cannot be read, so the title is never
			// empty.
			if (data==null) return "Event time (reservation)";

			// With a time-zone type, the message also names the zone used. Without one, only the
			// fact type and date are shown.
			if (data.TZoneType!=null)
				{
				string s=data.Date2==null
					? $"{data.FactType.ToHumanString()}: {data.Date.ToSmartString()}. {data.TZoneType.Value.ToHumanString()} used."
					: $"{data.FactType.ToHumanString()}. From: {data.Date.ToSmartString()} to {((DateTime)data.Date2).ToSmartString()}. {data.TZoneType.Value.ToHumanString()} used.";					
				return s;
				}
			return $"{data.FactType.ToHumanString()}: {data.Date.ToSmartString()}";
			}

		#endregion
		}
	}
