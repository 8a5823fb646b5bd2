/*
 * Records and displays a history error event raised when SFPD/APIS information is missing for a
 * passenger and fake data is disabled. Record and RecordAsync store the passenger name, which
 * stays null when pax is null, and an error text. ShowTitle names the passenger when a name was
 * stored, ShowDetails returns the raw error, and CleanupPersonalDataAsync replaces the name when
 * personal data is destroyed.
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
	public class HistoryItemFillSecureFlightNoProvider : HistoryItemBase
	{
		public HistoryItemFillSecureFlightNoProvider() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsPassenger pax, string error) =>
			Record(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax?.FullName, Error = error });

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsPassenger pax, string error, CancellationToken ct = default) =>
			RecordAsync(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax?.FullName, Error = error }, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing payload and a null name both produce the generic "one/all of the
			// passengers" title.
			return data is { PaxFullName: not null }
				? $"The SFPD/APIS information is not provided for {data.PaxFullName} and the use of fake data is disabled."
				: "The SFPD/APIS information is not provided for one/all of the passengers and the use of fake data is disabled.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data?.Error;
		}

		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			var data = historyEvent.Data as Data;
			// Events with no stored name, or with a name already containing "Passenger", are left
			// unsaved and report false. Otherwise the name becomes the first matching destroyed
			// entry's new "LastName FirstName", or the placeholder when no entry matches.
			if (data is not { PaxFullName: not null } || data.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
				return Task.FromResult(false);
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
		}

		#endregion

		#region Private data

		private const int Id = 5132;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#endregion Private data
	}
}
