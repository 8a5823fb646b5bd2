/*
 * Records the values that an office or user name condition checked against its mask, and renders
 * them. The two RecordAsync overloads fill the same Data shape from different condition types.
 * Each overload sets one field from its condition and leaves the other null. ShowTitle names
 * whichever field is set as lower-case human-readable text, and ShowDetails lists the checked
 * values.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemOfficeOrUserNameConditionValues: HistoryItemConditionBase
	{
		private const int Id = 7049;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemOfficeOrUserNameConditionValues(): base(Id, ItemClass)
		{
		}
		
		public static Task RecordAsync(DataContext context, OfficeOrUserNameCondition condition, string[] values, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id, 
				OfficeUserField = condition.OfficeUserField,
				OfficeField = null, 
				Mask = condition.Value, Values = values,
			}, ct);
		}

		public static Task RecordAsync(DataContext context, OfficeCondition condition, string[] values, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id, 
				OfficeUserField = null,
				OfficeField = condition.OfficeField, 
				Mask = condition.Value, Values = values,
			}, ct);
		}
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return "Check values.";
			if (data.Values == null || data.Values.Length == 0)
				return $"No values to check the conformity of the {(data.OfficeUserField == null ? (data.OfficeField == null ? null : OfficeFieldEnumHelper.ToHumanString(data.OfficeField.Value).ToLowerInvariant()) : OfficeUserFieldEnumHelper.ToHumanString(data.OfficeUserField.Value).ToLowerInvariant())} with the \"{data.Mask}\"";
			
			return $"Checking the conformity of the {(data.OfficeUserField == null ? (data.OfficeField == null ? null : OfficeFieldEnumHelper.ToHumanString(data.OfficeField.Value).ToLowerInvariant()) : OfficeUserFieldEnumHelper.ToHumanString(data.OfficeUserField.Value).ToLowerInvariant())} with the \"{data.Mask}\"";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null || data.Values == null || data.Values.Length == 0)
				return null;

			// A single value stays on one line, as in "Checked value: X"; two or more go on
			// separate lines after a header.
			return data.Values.Length == 1 ? "Checked value: " + data.Values[0] : "Checked values:\n" + string.Join("\r\n", data.Values);
		}
		
		public class Data: DataBase
		{
			/// <summary>
			/// Each RecordAsync overload fills one of these two fields from its condition and
			/// leaves the other null.
			/// </summary>
			public OfficeUserFieldEnum? OfficeUserField { get; set; }

			public OfficeFieldEnum? OfficeField { get; set; }

			public string[] Values { get; set; }
			
			public string Mask { get; set; }
		}
	}
}
