using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Incidents;
using EVDEFEN.Incidents;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Incidents
{
	/// <summary>
	/// Incident type for a ticket that a refund step could not refund. It attaches the scheme, the
	/// work item objects, the ticket and the history event of the failure.
	/// </summary>
	public class IncidentRefundError : IncidentTypeBase<IncidentRefundError, IncidentRefundErrorData>
	{
		public IncidentRefundError() : base(IncidentTypeEnum.RefundError, "Ticket refund error") { }

		#region Incidents grouping and filtering

		/// <summary>
		/// Groups by GDS, step type and raw error text.
		/// </summary>
		private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } = new[]
		{
			new IncidentPatternTemplateBase(IncidentTypeEnum.RefundError, "Default",
				"Default grouping by step and error", new[] { nameof(IncidentRefundErrorData.Gds),
				nameof(IncidentRefundErrorData.StepType), nameof(IncidentRefundErrorData.Error) })
		};

		public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
		{
			return DefaultPatternTemplates;
		}

		/// <summary>
		/// Only the error text is masked. The PNR and ticket number stay visible.
		/// </summary>
		public override IEnumerable<string>? DataKeysThatShouldBeMasked => [nameof(IncidentRefundErrorData.Error)];

		#endregion

		protected override async Task AddIncidentObjectsAsync(
			DataContext context,
			Incident incident,
			List<IPersistentObject> list,
			IncidentDataBase incidentData,
			CancellationToken ct)
		{
			if (incidentData is not IncidentRefundErrorData data) return;

			// The scheme is looked up in the context by GUID, then by exact version, then as the
			// last activated one.
			var schemeId = data.SchemeId;
			var scheme = schemeId != null ?
				context.GetObjects<Scheme>().FirstOrDefault(x => x.SchemeGuid == schemeId) ??
				await Scheme.GetAsync(context, schemeId.Value, data.SchemeVersion, ct).ConfigureAwait(false) ??
				await Scheme.GetLastActivatedAsync(schemeId.Value, context, ct).ConfigureAwait(false) :
				null;
			if (scheme != null) list.Add(scheme);

			bool ticketLoaded = false;
			var ticketNo = data.TicketNo;

			var instanceId = data.InstanceId;
			var instance = instanceId != null ?
				context.GetObjects<SchemeInstance>().FirstOrDefault(x => x.GuidId == instanceId.Value) ??
				await SchemeInstance.GetAsync(context, instanceId.Value, false, ct).ConfigureAwait(false) :
				null;
			if (instance != null)
			{
				var instanceObjects =
					(await instance.GetAllObjectsAsync(context, ct)).OfType<IPersistentObject>().ToArray();
				list.AddRange(instanceObjects);
				ticketLoaded = instanceObjects.Any(x => x is GdsTicket t && t.TicketNo == ticketNo);
			}

			// A ticket the instance does not hold is read from the database.
			if (!ticketLoaded && !string.IsNullOrEmpty(ticketNo))
			{
				var ticket =
					context.GetObjects<GdsTicket>().FirstOrDefault(x => x.TicketNo == ticketNo) ??
					await GdsTicket.GetTicketAsync(ticketNo, context, data.Gds, ct).ConfigureAwait(false);
				if (ticket != null)
					list.Add(ticket);
			}

			if (data.EventId is { } historyEventId)
			{
				var he = await HistoryEvent.GetAsync(context, historyEventId, ct).ConfigureAwait(false);
				if (he != null) list.Add(he);
			}
		}

		/// <summary>
		/// Returns null on a failed save or on any exception, which is logged.
		/// </summary>
		public static Incident? ReportIncident(DataContext context, IncidentRefundErrorData data)
		{
			Incident? inc = null;
			try
			{
				using var insideContext = new DataContext(context);

				inc = new Incident(Default, data);

				return inc.Save(insideContext) ? inc : null;
			}
			catch (Exception e)
			{
				Log.ForContext(typeof(IncidentRefundErrorData)).Fatal(e, "Error reporting incident {@Incident}", inc);
			}

			return null;
		}

		/// <summary>
		/// A ticket of the PNR could not be refunded on a refund step. Missing scheme, work item
		/// or step leave their fields null; historyEventIndex is the index of the history record of
		/// the failure.
		/// </summary>
		public static Incident? ReportIncident(DataContext context, GdsEnum gdsType,
			Scheme? scheme, WorkItem? workItem, Step? step,
			string pnr, string ticketNo, string errorMessage, long? historyEventIndex)
		{
			var incidentData = new IncidentRefundErrorData(
				gdsType,
				scheme?.SchemeGuid, scheme?.Name, scheme?.VersionNumber,
				workItem?.GuidId, step?.Id, step?.GetType().Name,
				pnr, ticketNo, errorMessage, historyEventIndex);
			return ReportIncident(context, incidentData);
		}
	}
}
