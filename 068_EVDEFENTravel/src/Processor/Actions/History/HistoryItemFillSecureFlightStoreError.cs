/*
 * Records and displays a history error event for a failure to apply Secure Flight information,
 * keeping only an error text. The title is fixed, and ShowDetails returns the stored error, or
 * null when there is no payload. No passenger name is stored, so this class defines no
 * personal-data cleanup.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemFillSecureFlightStoreError : HistoryItemBase
	{
		public HistoryItemFillSecureFlightStoreError() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string error) =>
			Record(context, Id, ItemClass, gdsSession, new Data { Error = error });

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string error, CancellationToken ct = default) =>
			RecordAsync(context, Id, ItemClass, gdsSession, new Data { Error = error }, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot apply Secure Flight information.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data?.Error;
		}

		#region Data

		public class Data
		{
			public string Error { get; set; }
		}

		#endregion

		#region Private data

		/// <summary>
		/// Id and ItemClass are passed both to the base constructor and to every Record call, so
		/// the recorded event and its display handler share one identity.
		/// </summary>
		private const int Id = 5138;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#endregion Private data
	}
}
