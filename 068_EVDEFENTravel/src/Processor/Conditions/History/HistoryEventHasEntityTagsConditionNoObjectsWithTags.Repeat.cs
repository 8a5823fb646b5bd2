using System.Text.Json.Serialization;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Tags;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Записывает о том, что не найдено объектов для проверки тегов.
	/// </summary>
	public class HistoryEventHasEntityTagsConditionNoObjectsWithTags : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 7091;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryEventHasEntityTagsConditionNoObjectsWithTags() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие у условию для FileProcessor-а.
		/// </summary>
		public static void Record(DataContext context,
			HasEntityTagsCondition condition,
			EntityType entityType)
		{
			// No object list or tag names are stored, only the condition id and the entity type
			// that had no objects to check.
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
			// Same payload as the FileProcessor overload, so one ShowTitle serves entries from
			// both processors.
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
			// There is no null check on data here, unlike the found-tags entry, so a payload that
			// does not read back throws instead of showing a title.
			return $"No {data.EntityType.ToHumanString()} found for check.";
		}

		/// <summary>
		/// Данные события в истории.
		/// </summary>
		public class Data : DataBase
		{
			/// <summary>
			/// Тип обработанной сущности.
			/// </summary>
			public EntityType EntityType { get; set; }
		}
	}
}
