using System.Text.Json.Serialization;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Записывает об отсутствии найденных тегов.
	/// </summary>
	public class HistoryEventHasEntityTagsConditionNoTagsFound : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 7090;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryEventHasEntityTagsConditionNoTagsFound() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие у условию для FileProcessor-а.
		/// </summary>
		public static void Record(DataContext context,
			HasEntityTagsCondition condition,
			EntityType entityType)
		{
			// This differs from the no-tags entry: the entity had tags but none of them matched
			// the condition, and it is stored under its own id.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				EntityType = entityType
			});
		}

		/// <summary>
		/// Записать событие у условию для TicketProcessor-а.
		/// </summary>
		public static void Record(DataContext context,
			HasEntityTagsTicketCondition condition,
			EntityType entityType)
		{
			// Same payload as the FileProcessor overload, so one ShowTitle serves both.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				EntityType = entityType
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// There is no null check on data, so an unreadable payload throws here.
			return $"No tags found for {data.EntityType.ToHumanString()}.";
		}

		/// <summary>
		/// Данные события в истории.
		/// </summary>
		public class Data : DataBase
		{
			/// <summary>
			/// Тип сущности без тегов.
			/// </summary>
			public EntityType EntityType { get; set; }
		}
	}
}
