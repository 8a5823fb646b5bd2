using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.SchemeInstances.Data;

namespace EVDEFEN.Travel.Services.TicketSchemeInstances.Data
{
	/// <summary>
	/// A row of the ticket and EMD scheme instance monitor: the document's data, its tags and its
	/// scheme instances, newest first.
	/// </summary>
	public class TicketSchemeInstanceMonitorItem
	{
		public SchemeInstanceMainItemType MainItemType { get; set; }

		public string TicketNo { get; set; }

		public string Conjunction { get; set; }

		public string Status { get; set; }

		public DateTime? Issued { get; set; }

		public string PNR { get; set; }

		public GdsEnum? Gds { get; set; }

		public string IATA { get; set; }

		public string CarrierCode { get; set; }

		public IList<EntityTagDto> Tags { get; set; } = new List<EntityTagDto>();

		public IList<BookingOptimizationSchemeInstance> SchemeInstances { get; } = new List<BookingOptimizationSchemeInstance>();

		/// <summary>
		/// The first scheme instance, so callers supply the instances newest first. Null when there
		/// is none.
		/// </summary>
		public BookingOptimizationSchemeInstance LastSchemeInstance => SchemeInstances.Count > 0 ? SchemeInstances[0] : null;

		/// <summary>
		/// The last scheme instance's id, or an empty string when there is none.
		/// </summary>
		public string Id => LastSchemeInstance?.Id ?? string.Empty;

		/// <summary>
		/// Inactive means the last scheme instance is neither executing nor scheduled for a next
		/// run. Without any instance, this is false.
		/// </summary>
		public bool NotActive => LastSchemeInstance != null && LastSchemeInstance.State != WorkItemStateEnum.Running && LastSchemeInstance.NextRun == null;

		public async Task InitializeAsync(GdsTicket ticket, IList<SchemeInstance> schemeInstances, DataContext context, CancellationToken ct)
		{
			MainItemType = SchemeInstanceMainItemType.Ticket;
			AddSchemeInstances(schemeInstances, context);
			if (ticket == null)
				return;

			TicketNo = ticket.TicketNo;
			Conjunction = ticket.Conjunction;
			Status = ticket.GeneralizedStatus;
			Issued = ticket.IssuedDate;
			PNR = ticket.PNR;
			Gds = ticket.Gds;
			IATA = ticket.IATA;
			CarrierCode = ticket.CarrierCode;
			Tags = await GetTagsAsync(EntityType.Ticket, ticket.TicketNo, context, ct).ConfigureAwait(false);
		}

		public async Task InitializeAsync(GdsEmd emd, IList<SchemeInstance> schemeInstances, DataContext context, CancellationToken ct)
		{
			MainItemType = SchemeInstanceMainItemType.EMD;
			AddSchemeInstances(schemeInstances, context);
			if (emd == null)
				return;

			TicketNo = emd.EmdNumber;
			Issued = emd.IssueDate;
			PNR = emd.Pnr;
			Gds = emd.Gds;
			IATA = emd.Iata;
			CarrierCode = emd.SupplierCode;
			Tags = await GetTagsAsync(EntityType.EMD, emd.EmdNumber, context, ct).ConfigureAwait(false);
		}

		private void AddSchemeInstances(IList<SchemeInstance> schemeInstances, DataContext context)
		{
			if (schemeInstances == null)
				return;
			foreach (var schemeInstance in schemeInstances)
				SchemeInstances.Add(BookingOptimizationSchemeInstance.Create(schemeInstance, context));
		}

		/// <summary>
		/// Tags flagged as deleted are dropped after being mapped against the ticket tag settings.
		/// </summary>
		private static async Task<IList<EntityTagDto>> GetTagsAsync(EntityType entityType, string entityId, DataContext context, CancellationToken ct)
		{
			if (string.IsNullOrEmpty(entityId))
				return new List<EntityTagDto>();
			var tags = await EntityTag.GetEntityTagsAsync(context, entityType, entityId, DateTime.UtcNow, ct).ConfigureAwait(false) ?? new List<EntityTag>();
			return tags.Select(n => new EntityTagDto(n, DashboardSettings.TicketTags?.Tags)).Where(n => !n.IsDeleted).ToList();
		}
	}
}
