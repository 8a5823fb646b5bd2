using System;
using System.Text;
using System.Text.Json.Serialization;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Запись о результате проверки условия времени период до отправления
	/// </summary>
	public class HistoryItemBeforeDepartureIntervalConditionResult : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 5285;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryItemBeforeDepartureIntervalConditionResult() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие у условию для FileProcessor-а.
		/// </summary>
		public static void Record(DataContext context, BeforeDepartureIntervalCondition condition,
			DateTime eventDateUtc,
			DateTime now,
			bool result)
		{
			// Unlike the other entries here, this one is tied to the context's last GDS session
			// descriptor rather than null. IsTicket is false to mark the FileProcessor path.
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
			{
				ConditionId = condition.Id,
				Result = result,
				EventTime = eventDateUtc,
				Now = now,
				IsTicket = false
			});
		}

		/// <summary>
		/// Записать событие у условию для TicketProcessor-а.
		/// </summary>
		public static void Record(DataContext context,
			TimeBeforeEventTicketCondition condition,
			DateTime eventDateUtc,
			DateTime now,
			bool result)
		{
			// IsTicket is true to mark the TicketProcessor path; otherwise the payload matches the
			// FileProcessor overload.
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
			{
				ConditionId = condition.Id,
				Result = result,
				EventTime = eventDateUtc,
				Now = now,
				IsTicket = true
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// A missing payload still gets a neutral title rather than a wrong fulfilled or
			// not-fulfilled result.
			if (data == null)
			{
				return "Condition check completed.";
			}

			return data.Result
				? "The condition for checking the time before departure is fulfilled."
				: "The condition for checking the time before departure is not fulfilled.";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// No payload means no details, rather than showing default dates.
			if (data == null)
				return null;

			var sb = new StringBuilder();
			// The "u" format writes the value as-is with a trailing Z and no conversion, so for
			// example 2024-05-01 10:00:00Z. The value must already be UTC for the text to be
			// right.
			sb.AppendFormat("Event time is {0:u}", data.EventTime)
				.AppendLine();
			sb.AppendFormat("Current time is {0:u}", data.Now);

			return sb.ToString();
		}

		/// <summary>
		/// Результат проверки условия - время истекло или нет
		/// </summary>
		public class Data : DataBase
		{
			/// <summary>
			/// Результат проверки условия.
			/// </summary>
			public bool Result { get; set; }

			/// <summary>
			/// Дата/время события в UTC.
			/// </summary>
			[Newtonsoft.Json.JsonProperty("Event")]
			[JsonPropertyName("Event")]
			public DateTime EventTime { get; set; }

			/// <summary>
			/// Текущая дата/время в UTC.
			/// </summary>
			public DateTime Now { get; set; }

			/// <summary>
			/// Обрабатывался тикет.
			/// </summary>
			public bool IsTicket { get; set; }
		}
	}
}
