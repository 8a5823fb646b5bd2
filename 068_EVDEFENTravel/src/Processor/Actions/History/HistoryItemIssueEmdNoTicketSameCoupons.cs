/*
 * Records a history entry saying that no ticket with the same coupons exists, so an EMD cannot be
 * issued for an optional service. The synchronous and asynchronous record paths build the same
 * Data payload: passenger index, passenger name and the service's text form. ShowTitle and
 * ShowDetails read that payload back for display. CleanupPersonalDataAsync rewrites the stored
 * name when passenger data is destroyed, then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// There are no tickets with the same coupons to issue EMD for optional service.
	/// </summary>
	public class HistoryItemIssueEmdNoTicketSameCoupons : HistoryItemBase
	{
		private const int Id = 5263;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemIssueEmdNoTicketSameCoupons() : base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public class Data
		{
			public string PaxIndex { get; set; }

			public string PaxName { get; set; }

			public string Service { get; set; }
		}

		public static void Record(DataContext context, GdsPassenger pax, GdsOptionalService optionalService)
		{
			// A null passenger is accepted and leaves PaxIndex and PaxName null, but
			// optionalService is dereferenced, so it must not be null.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				PaxIndex = pax?.PaxIndex,
				PaxName = pax?.FullName,
				Service = optionalService.ToString(true, null),
			});
		}

		public static Task RecordAsync(DataContext context, GdsPassenger pax, GdsOptionalService optionalService, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				PaxIndex = pax?.PaxIndex,
				PaxName = pax?.FullName,
				Service = optionalService.ToString(true, null),
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Without a stored name the generic sentence is used; the named form can still print
			// an empty index in the parentheses if PaxIndex was null.
			if (data == null || data.PaxName == null)
				return "No tickets with same coupons to issue EMD for optional service.";
			return $"No tickets with same coupons for PAX {data.PaxName} ({data.PaxIndex}) to issue EMD for optional service.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data?.Service;
		}

		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			var data = historyEvent.Data as Data;
			// A name that already contains "Passenger" is treated as done, so nothing is saved;
			// this includes the placeholder written below, which makes repeated cleanups stop
			// after the first.
			if(data == null || data.PaxName?.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
				return Task.FromResult(false);

			// Both old names must occur as case-insensitive substrings; for example, PaxName
			// "SMITH JOHN" matches OldFirstName "John" and OldLastName "Smith".
			var d = destroyed.FirstOrDefault(x => data.PaxName?.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && data.PaxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
			// A match is rewritten as last name then first name. A null PaxName or no match gets
			// the placeholder.
			data.PaxName = d != null ? d.LastName + " " + d.FirstName : "Passenger data removed";
			return historyEvent.SaveAsync(context, false, ct);
		}
	}
}
