// ReSharper disable once CheckNamespace bug

using BelbeRix.Diagnostics;
using EVDEFEN.Travel.DataFabric.Gds;
namespace EVDEFEN.Travel.DataFabric;

public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
{
	/// <summary>
	/// Stores the given itinerary history and, when it has records, rebuilds schedule changes,
	/// routes, supplier references and, unless split from another PNR, the booking's initial data
	/// from it.
	/// </summary>
	public async Task SetItineraryHistoryAsync(
	DataContext context,
	ItineraryHistory itineraryHistory,
	CancellationToken ct = default)
	{
		if (_scheduleChangesEx is null) EnsureScheduleChangesLoaded(context);
		ItineraryHistory = itineraryHistory;
		IsItineraryHistoryJsonLoaded = true;

		if (itineraryHistory is { Records: { } historyRecords })
		{
			// Only for a booking not split from another PNR: if the first history record is over a
			// minute before BookDateUtc (say 10:00 versus 10:05), the initial data moves to that
			// record's time and PCC, or CreationPcc when it has none.
			if (SplitFromPnr is null
				&& itineraryHistory.FirstRecordTimeUtc is { } firstTime
				&& BookDateUtc.Subtract(firstTime).TotalMinutes > 1)
			{
				SetBookInitialData(context, itineraryHistory.FirstRecordTimeUtc.Value,
					itineraryHistory.FirstRecordPcc ?? CreationPcc, HomePCC, HomePlaceCode);
			}

			_scheduleChangesEx = ItineraryHistory?.GetScheduleChanges(context, null, out _);
			_logger.Debug("SetItineraryHistory: Collected {Count} schedule changes", _scheduleChangesEx?.Length);

			await GdsBackendBase.UpdateBookRoutesAsync(context, this, itineraryHistory, ct)
				.ConfigureAwait(false);

			List<SupplierRef> supRefs = SupplierRefs?.ToList() ?? new();
			List<SupplierRef> newSupRefs = new();
			foreach (ItineraryHistoryRecord historyRecord in itineraryHistory.Records)
			{
				// Within one record, refs are ordered newest first and kept once per string form;
				// refs repeated across records can still reach AddSupplierRefs.
				IEnumerable<SupplierRef> activeSegRefs = historyRecord
					.Changes.Select(c => c.Segment)
					.Select(GetRefFromSeg)
					.OfType<SupplierRef>()
					.OrderByDescending(x => x.CreateDateTime)
					.DistinctBy(x => x.ToString());
				newSupRefs.AddRange(activeSegRefs);
			}

			AddSupplierRefs(GdsType, supRefs, newSupRefs, false);
			SupplierRefs = supRefs.ToArray();

			if (SplitFromPnr is null)
			{
				// Reversing takes the records newest first and keeps those with an added segment;
				// the newest that also has an original segment wins, else the newest such record.
				ItineraryHistoryRecord[] toPcc = itineraryHistory.Records.Reverse()
					.Where(x => x.Changes.Any(c => c.ChangeType == SegmentChangeEnum.Added))
					.ToArray();
				if ((toPcc.FirstOrDefault(x => x.Changes.Any(c => c.ChangeType == SegmentChangeEnum.Original))
					?? toPcc.FirstOrDefault()) is { Pcc: not null } toRecord
					&& CreationPcc != toRecord.Pcc)
				{
					GdsOfficeInfo? officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, toRecord.Pcc,
						false, ct).ConfigureAwait(false);
					// Gives the record's local date at that office, or none if no office info is
					// found.
					DateTime? pccLocalTime = officeInfo is not null
						? await officeInfo.ToLocalTimeAsync(context, toRecord.RecordTimeUtc, ct).ConfigureAwait(false)
						: null;
					this.SetBookInitialData(context, toRecord.RecordTimeUtc, toRecord.Pcc, HomePCC, HomePlaceCode,
						null, pccLocalTime == null ? null : DateOnly.FromDateTime(pccLocalTime.Value)
					);
				}
			}
		}
	}
}
