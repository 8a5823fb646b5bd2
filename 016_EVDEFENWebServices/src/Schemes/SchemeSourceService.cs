/*
 * Looks up a scheme's candidate selector by id and groups a source's recent history sessions by
 * back-office date. GetAsync throws when no selector has the id. GetHistoryGroupsAsync keeps only
 * sessions started within the last timeOffsetInHours. It orders both the date groups and the items
 * inside each group newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.SchemeInstanceHistory.Data;

namespace EVDEFEN.Web.Services.Schemes
{
	public static class SchemeSourceService
	{
		public static async Task<CandidateSelector> GetAsync(Scheme scheme, Guid sourceGuid, DataContext context, CancellationToken ct)
		{
			var source = scheme.CandidateSelectors.FirstOrDefault(n => n.Id == sourceGuid);
			
			if (source == null)
				throw new Exception($"Unable to get \"{sourceGuid}\" source of \"{scheme.Id}\" scheme.");
			
			return source;
		}

		public static async Task<IList<SessionHistoryGroup>> GetHistoryGroupsAsync(Guid schemeSourceId, int timeOffsetInHours, DateTimeZone homeTimeZone, DateTimeZone sabreTimeZone, DataContext context, CancellationToken ct)
		{
			// With an offset of 24, only sessions that started strictly after this moment minus
			// one day (UTC) are kept.
			var fromTime = DateTime.UtcNow.AddHours(-timeOffsetInHours);
			var sessions = await EVDEFEN.Processor.History.HistoryView.GetHistorySessionsAsync(context, schemeSourceId, ct).ConfigureAwait(false);
			sessions = sessions.Where(x => x.StartUtc > fromTime).OrderByDescending(x => x.StartUtc).ToArray();

			// The group key is the date of the start time converted to back-office time. A session
			// near UTC midnight can therefore fall on a different day than its UTC date. Each item
			// is built with both time zones passed in.
			return sessions.GroupBy(n => n.StartUtc.ToBackOfficeTime().Date, (key, g) => new SessionHistoryGroup
			                                                                             {
				                                                                             Date = key,
				                                                                             Items = g.Select(n => SessionHistoryGroupItem.Create(n, homeTimeZone, sabreTimeZone))
				                                                                                      .OrderByDescending(i => i.Session.StartUtc.ToBackOfficeTime()).ToList()
			                                                                             })
			               .OrderByDescending(n => n.Date).ToList();
		}
	}
}
