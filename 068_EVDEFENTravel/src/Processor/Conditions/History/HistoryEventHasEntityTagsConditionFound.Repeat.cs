using Newtonsoft.Json;
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Tags;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Записывает об обнаружении тегов.
	/// </summary>
	public class HistoryEventHasEntityTagsConditionFound : HistoryItemConditionBase
	{
		// ReSharper disable once InconsistentNaming
		private const int Id = 7088;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once StaticMemberInGenericType
		private new const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public HistoryEventHasEntityTagsConditionFound() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Записать событие у условию для FileProcessor-а.
		/// </summary>
		public static void Record(DataContext context,
			HasEntityTagsCondition condition,
			EntityTag[] found,
			TagCollection allTags)
		{
			// Only the tag ids, names and entity types are stored, so a later rename of a tag does
			// not change entries already written.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Found = found.Select(x =>
				{
					var tagId = x.TagId;
					// A null tag collection or an unknown id falls back to "#" plus the id, so tag
					// 42 with no match is stored as "#42" and a name is always present.
					var tagName = allTags?.Tags.FirstOrDefault(y => y.Id == x.TagId)?.Name ?? $"#{x.TagId}";
					return new FoundTag(tagId, tagName, x.EntityType);
				}).ToArray()
			});
		}

		/// <summary>
		/// Записать событие у условию для TicketProcessor-а.
		/// </summary>
		public static void Record(DataContext context,
			HasEntityTagsTicketCondition condition,
			EntityTag[] found,
			TagCollection allTags)
		{
			// Same payload as the FileProcessor overload, so one ShowTitle and ShowDetails serve
			// entries from both processors.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Found = found.Select(x =>
				{
					var tagId = x.TagId;
					var tagName = allTags?.Tags.FirstOrDefault(y => y.Id == x.TagId)?.Name ?? $"#{x.TagId}";
					return new FoundTag(tagId, tagName, x.EntityType);
				}).ToArray()
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// With exactly one tag the name goes into the title, and ShowDetails then returns
			// null; a null or empty list gives the bare "Found tags:" title.
			if (data?.Found?.Length == 1)
			{
				return $"Found tag: {data.Found[0].TagName}";
			}

			return "Found tags:";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Details list one tag name per line only when there are two or more tags, because a
			// single tag is already shown in the title.
			return data?.Found?.Length > 1 ? string.Join(Environment.NewLine, data.Found.Select(x => x.TagName)) : null;
		}

		/// <summary>
		/// Класс найденного тега.
		/// </summary>
		public class FoundTag
		{
			/// <summary>
			/// Базовый конструктор.
			/// </summary>
			[JsonConstructor]
			public FoundTag(int tagId, string tagName, EntityType entityType)
			{
				// The JsonConstructor attribute makes Newtonsoft.Json fill stored entries through
				// this constructor, so its parameter names must keep matching the property names.
				TagId = tagId;
				TagName = tagName;
				EntityType = entityType;
			}

			/// <summary>
			/// Идентификатор тега.
			/// </summary>
			public int TagId { get; set; }

			/// <summary>
			/// Название тега.
			/// </summary>
			public string TagName { get; set; }

			/// <summary>
			/// Тип привязанной сущности тега.
			/// </summary>
			public EntityType EntityType { get; set; }
		}

		/// <summary>
		/// Данные события в истории.
		/// </summary>
		public class Data : DataBase
		{
			/// <summary>
			/// Найденные теги.
			/// </summary>
			public FoundTag[] Found { get; set; }
		}
	}
}
