/*
 * Records and renders the history entry for a fare threshold check on the latest total.
 * RecordAsync stores the condition id, the condition's threshold check type, the currency and the
 * check result as a Data payload. ShowTitle and ShowDetails later read that payload back from the
 * stored event to build their text. The title wording depends on the check type and on whether the
 * threshold was exceeded. The details add the compared values only when the result carries an
 * absolute excess.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using LastTotalIncreaseCheck = EVDEFEN.Processor.WF.Conditions.LastTotalIncreaseCheck;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemLastTotalIncreaseCheckResult: HistoryItemConditionBase
	{
		/// <summary>
		/// Identifier of this history item kind, passed both to the base constructor and to
		/// FastRecordAsync so that recording and rendering use the same value.
		/// </summary>
		private const int Id = 7019;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemLastTotalIncreaseCheckResult(): base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, LastTotalIncreaseCheck condition, string currency, WF.GdsThresholdCheckResult result, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id, CheckType = condition.ThresholdCheckType, Currency = currency, Result = result,
			}, ct);
		}
		
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Events whose payload cannot be read still get a generic title instead of failing.
			if (data == null)
				return "Latest fare check completed.";

			switch (data.CheckType)
			{
				case ThresholdCheckTypeEnum.Increase:
					return data.Result.IsExceeded ? data.Result.Threshold.Name + " increase more than " + data.Result.Threshold.Threshold.ToString(data.Currency) : data.Result.Threshold.Name + " does not increase more than " + data.Result.Threshold.Threshold.ToString(data.Currency);
				case ThresholdCheckTypeEnum.Decrease:
					return data.Result.IsExceeded ? data.Result.Threshold.Name + " decrease more than " + data.Result.Threshold.Threshold.ToString(data.Currency) : data.Result.Threshold.Name + " does not decrease more than " + data.Result.Threshold.Threshold.ToString(data.Currency);
				case ThresholdCheckTypeEnum.Absolute:
					return data.Result.IsExceeded ? data.Result.Threshold.Name + " change more than " + data.Result.Threshold.Threshold.ToString(data.Currency) : data.Result.Threshold.Name + " does not change more than " + data.Result.Threshold.Threshold.ToString(data.Currency);
				default:
					// Any check type other than Increase, Decrease or Absolute throws rather than
					// producing a title.
					throw new ArgumentOutOfRangeException();
			}
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			var b = new StringBuilder();
			b.AppendLine($"'{data.Result.Threshold.Name}' with threshold of {data.Result.Threshold.Threshold.ToString(data.Currency)}");

			// With no absolute excess, only the header line with the threshold name and amount is
			// returned.
			if (data.Result.AbsoluteExceed != null)
			{
				// An infinite excess is shown as a comparison that cannot be made because the
				// current value is missing, instead of printing an infinite amount and percentage.
				if (data.Result.AbsoluteExceed.IsInfinity)
				{
					b.AppendLine($"\t{data.Result.PreviousValueName} cannot be compared.\n\t{data.Result.PreviousValueName} for reservation was {data.Result.ShowPreviousValue()} and the current value is not available.");
				}
				else
					b.AppendLine($"\t{data.Result.PreviousValueName} has increased by {data.Result.AbsoluteExceed.ToMoneyString(MoneyStyles.ShortStyle)} ({data.Result.PercentExceed:N1}%).\n\t{data.Result.PreviousValueName} for reservation was {data.Result.ShowPreviousValue()} and the current one is {data.Result.ShowCurrentValue()}.");
			}

			return b.ToString();
		}

		public class Data: DataBase
		{
			public ThresholdCheckTypeEnum CheckType
			{
				get;
				set;
			}

			public string Currency
			{
				get;
				set;
			}

			public WF.GdsThresholdCheckResult Result
			{
				get;
				set;
			}

		}
	}
}
