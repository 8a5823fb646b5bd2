/*
 * Records and displays a history error event for a passenger when no Secure Flight information
 * provider responded. Record and RecordAsync store the passenger name, an optional error and the
 * names of the providers queried. ShowTitle and ShowDetails format these values, and
 * CleanupPersonalDataAsync rewrites the stored name when personal data is destroyed.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemFillSecureFlightNoResponse : HistoryItemBase
	{
		public HistoryItemFillSecureFlightNoResponse() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsPassenger pax, string error, IEnumerable<string> providers) =>
			Record(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName, Error = error, Providers = providers?.ToArray() ?? [] });

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsPassenger pax, string error, IEnumerable<string> providers, CancellationToken ct = default) =>
			RecordAsync(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName, Error = error, Providers = providers?.ToArray() ?? [] }, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return $"No response from Secure Flight information provider for passenger {data?.PaxFullName}";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			// With error "Timeout" and providers "A" and "B", the details read "Timeout", a blank
			// line, the heading, then "A" and "B" on separate lines. Without an error, only the
			// heading and the list remain.
			return data.Error != null
				? $"{data.Error}\n\nSecure Flight information data providers:\n{string.Join("\n", data.Providers)}"
				: $"Secure Flight information data providers:\n{string.Join("\n", data.Providers)}";
		}

		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			var data = historyEvent.Data as Data;
			// Follows the same cleanup rule as the other Secure Flight items: a name already
			// containing "Passenger" means nothing is saved and false is returned. Otherwise the
			// name is replaced by a matching entry's new name or by the placeholder, and the event
			// is saved.
			if (data == null || data.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0) return Task.FromResult(false);
			var oldName = destroyed.FirstOrDefault(x =>
				data.PaxFullName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 &&
				data.PaxFullName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
			if (oldName != null)
				data.PaxFullName = oldName.LastName + " " + oldName.FirstName;
			else
			{
				data.PaxFullName = "Passenger data removed";
			}
			return historyEvent.SaveAsync(context, ct: ct);
		}

		#region Data

		public class Data
		{
			public string PaxFullName { get; set; }
			public string Error { get; set; }
			public string[] Providers { get; set; }
		}

		#endregion

		#region Private data

		private const int Id = 5134;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#endregion Private data
	}
}
