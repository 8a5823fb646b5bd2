using System.Text.Json.Serialization;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Записывает об отсутствии тегов.
	/// </summary>
	public class HistoryEventHasEntityTagsConditionNoTags : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 7089;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryEventHasEntityTagsConditionNoTags() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие у условию для FileProcessor-а.
		/// </summary>
		public static void Record(DataContext context,
			HasEntityTagsCondition condition,
			EntityType entityType)
		{
			// Only the entity type is stored; the title is built from it, so the stored enum
			// values must stay stable for older entries to read correctly.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				EntityType = entityType,
				ConditionId = condition.Id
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
				EntityType = entityType,
				ConditionId = condition.Id
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// For a ticket the title speaks of the instance being processed rather than the entity
			// type name; every other type goes through ToHumanString.
			if (data.EntityType == EntityType.Ticket)
			{
				return "The instance being processed has no tags.";
			}

			return $"{data.EntityType.ToHumanString()} has no tags.";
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
