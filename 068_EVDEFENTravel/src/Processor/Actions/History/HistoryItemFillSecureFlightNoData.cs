/*
 * Records and displays a history error event for a passenger whose Secure Flight data came back
 * less complete than required. Record and RecordAsync copy the passenger name, the error, the
 * provider name and both completeness levels into a Data payload. They pass it to the base
 * recorder with this class's Id and ItemClass. ShowTitle and ShowDetails read the payload back to
 * build text, and CleanupPersonalDataAsync rewrites the stored name when personal data is
 * destroyed.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemFillSecureFlightNoData : HistoryItemBase
	{
		public HistoryItemFillSecureFlightNoData() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsPassenger pax, string error, GdsPersonInfoCompletenessEnum requiredCompleteness, GdsPersonInfo info) =>
			Record(context, Id, ItemClass, gdsSession, new Data
			{
				PaxFullName = pax.FullName,
				Error = error,
				Provider = info.ProviderName,
				RequiredCompleteness = requiredCompleteness,
				Completeness = info.Completeness
			});

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsPassenger pax, string error, GdsPersonInfoCompletenessEnum requiredCompleteness, GdsPersonInfo info, CancellationToken ct = default) =>
			RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				PaxFullName = pax.FullName,
				Error = error,
				Provider = info.ProviderName,
				RequiredCompleteness = requiredCompleteness,
				Completeness = info.Completeness
			}, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With no payload, the title falls back to "No Secure Flight information for
			// passenger" followed by an empty name.
			return $"No {data?.RequiredCompleteness.ToHumanString() ?? "Secure Flight information"} for passenger {data?.PaxFullName}";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			var sb = new StringBuilder();
			sb.Append("Received data level: ").Append(data.Completeness.ToHumanString()).Append('.').AppendLine();
			// A non-null error adds its own line and then a blank line. For example, error
			// "Timeout" and provider "P" give the level line, "Error: Timeout", an empty line,
			// then "SPFD/APIS data provider: P".
			if (data.Error != null) sb.Append("Error: ").AppendLine(data.Error).AppendLine();
			if (data.Provider != null) sb.Append("SPFD/APIS data provider: ").AppendLine(data.Provider);
			return sb.ToString();
		}

		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			var data = historyEvent.Data as Data;
			// A name that already contains "Passenger" (case-sensitive), such as the "Passenger
			// data removed" placeholder written below, counts as already cleaned. In that case
			// nothing is saved and false is returned.
			if (data == null || data.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0) return Task.FromResult(false);
			// Picks the first destroyed entry whose old first and last names both appear anywhere
			// in the stored name, ignoring case. For example, "SMITH JOHN" matches old names
			// "John" and "Smith" and becomes that entry's new LastName, a space, then FirstName.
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
			public string Provider { get; set; }

			public GdsPersonInfoCompletenessEnum RequiredCompleteness { get; set; } = GdsPersonInfoCompletenessEnum.SecureFlight;
			public GdsPersonInfoCompletenessEnum Completeness { get; set; } = GdsPersonInfoCompletenessEnum.Nothing;
		}

		#endregion

		#region Private data

		private const int Id = 5133;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#endregion Private data
	}
}
