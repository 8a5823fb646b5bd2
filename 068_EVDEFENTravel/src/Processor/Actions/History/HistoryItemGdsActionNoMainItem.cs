/*
 * Records and displays an error history event when a GDS action has no processing object, or has
 * one of an unsupported type. Record and RecordAsync store the action title, the short names of
 * the supported types and, if an object was given, the short name of its runtime type. ShowTitle
 * picks its message according to whether that type name is present.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemGdsActionNoMainItem : HistoryItemBase
	{
		public HistoryItemGdsActionNoMainItem() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsActionBase action, object mainItem, Type[] supportedTypes) =>
			Record(context, Id, ItemClass, null, new Data { Title = action.Title, 
				SupportedTypeNames = supportedTypes.Select(t => t.ShortName()).ToArray(), MainItemType = mainItem?.GetType().ShortName() });

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsActionBase action, object mainItem, Type[] supportedTypes, CancellationToken ct = default) =>
			RecordAsync(context, Id, ItemClass, null, new Data { Title = action.Title, 
				SupportedTypeNames = supportedTypes.Select(t => t.ShortName()).ToArray(), MainItemType = mainItem?.GetType().ShortName() }, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return string.IsNullOrWhiteSpace(data?.MainItemType) ? "No processing object." : $"Processing object type \"{data.MainItemType}\" is not supported by the action \"{data.Title}\"";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			// With one supported type the details use the singular wording; with any other count
			// the names are joined with ", ".
			return data.SupportedTypeNames.Length == 1
				? $"Supported type is {data.SupportedTypeNames.First()}"
				: $"Supported types are {string.Join(", ", data.SupportedTypeNames)}";
		}

		#region Data

		public class Data
		{
			public string Title { get; set; }
			public string[] SupportedTypeNames { get; set; }
			public string MainItemType { get; set; }
		}

		#endregion

		#region Private data

		private const int Id = 5330;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#endregion Private data
	}
}
