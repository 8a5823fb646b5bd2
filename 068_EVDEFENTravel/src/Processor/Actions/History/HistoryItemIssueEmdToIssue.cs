/*
 * Records, at Debug level, the optional services about to go into EMD issuance, shows them as
 * plain text or HTML, and removes personal data from them. RecordAsync fills only
 * OptionalServices. The plain renderer first prefers the Services strings, then OptionalServices,
 * then Svcs. The HTML renderer handles only OptionalServices and otherwise defers to the base
 * class. Cleanup covers OptionalServices and Svcs and saves the event only on change.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueEmdToIssue : HistoryItemBase
	{
		const int Id = 5266;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;
		public HistoryItemIssueEmdToIssue() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

		public class Data
		{
			[Obsolete("Use Svcs")] public string[] Services { get; set; }
			[Obsolete("Use OptionalServices")] public OptionalServiceVisualizer[] Svcs { get; set; }
			/// <summary>
			/// Newtonsoft serializes this property under the short JSON name "OS".
			/// </summary>
			[JsonProperty("OS")]
			public OptionalServicesVisualizer OptionalServices { get; set; }
		}

		public static async Task RecordAsync(DataContext context, GdsOptionalService[] services, GdsBooking book, CancellationToken ct)
		{
			await FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug,
				data: new Data { OptionalServices = OptionalServicesVisualizer.Create(context, services, book) }, ct: ct).ConfigureAwait(false);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent) { return "Optional services for issuing EMD:"; }

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			// The strings win over every other field. For example, ["A","B"] yields "A\nB".
			if (data.Services?.Length > 0) return string.Join("\n", data.Services);
			var b = new StringBuilder();
			// OptionalServices prints at indent 0; the Svcs fallback prints each item at indent 1.
			if (data.OptionalServices != null) 
				data.OptionalServices.Print(b, false, 0);
			else if (data.Svcs?.Length > 0)
				foreach (var svc in data.Svcs)
				{
					svc.Print(b, 1);
				}
			return b.ToString();
		}

		public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			// Neither Services nor Svcs has HTML rendering here, so without OptionalServices the
			// base output is used.
			if (data.OptionalServices == null) return base.ShowHtmlDetails(context, historyEvent);
			var b = new StringBuilder();
			data.OptionalServices.Print(b, true, 0);
			return b.ToString();
		}

		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
			List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			if (!(historyEvent.Data is Data data)) return false;
			var hasChanges = false;
			if (data.OptionalServices != null)
				hasChanges = await data.OptionalServices.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
			if (data.Svcs != null)
				foreach (var visualizer in data.Svcs)
				{
					hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
				}
			// The event is saved only after a reported change, and the save result is returned.
			if (hasChanges) hasChanges = await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
			return hasChanges;
		}
	}
}
