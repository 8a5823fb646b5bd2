/*
 * Records and displays a warning history event for a GDS action that does not support EMD
 * processing. It stores the action's title and the short names of the types the action does
 * support. The session passed to the base recorder is null, and ShowDetails phrases the type list
 * according to its length.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemGdsActionEmdProcessingNotSupported : HistoryItemBase
	{
		public HistoryItemGdsActionEmdProcessingNotSupported() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsActionBase action, Type[] supportedTypes) =>
			Record(context, Id, ItemClass, null, new Data { Title = action.Title, SupportedTypeNames = supportedTypes.Select(t => t.ShortName()).ToArray() });

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsActionBase action, Type[] supportedTypes, CancellationToken ct = default) =>
			RecordAsync(context, Id, ItemClass, null, new Data { Title = action.Title, SupportedTypeNames = supportedTypes.Select(t => t.ShortName()).ToArray() }, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return $"EMD processing is not supported by action \"{data?.Title}\"";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			// One name gives "Supported type is X". Any other count joins the names with ", ", so
			// two types give "Supported types are X, Y".
			return data.SupportedTypeNames.Length == 1
				? $"Supported type is {data.SupportedTypeNames.First()}"
				: $"Supported types are {string.Join(", ", data.SupportedTypeNames)}";
		}

		#region Data

		public class Data
		{
			public string Title { get; set; }
			public string[] SupportedTypeNames { get; set; }
		}

		#endregion

		#region Private data

		private const int Id = 5348;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		#endregion Private data
	}
}
