/*
 * Removes tag links from scheme instances, bookings, tickets or EMDs reachable from the current
 * work item, then writes history entries naming the tags it removed and the tags it could not
 * remove. OnDoActionAsync picks the target objects by EntityType, optionally narrows tickets or
 * EMDs with a filter that needs a GDS value from GetGdsType, and removes either the configured
 * TagsId or, with RemoveAll, every tag each object currently carries. The Tags property supplies
 * display names for both the title and the history entries.
 */
namespace EVDEFEN.Travel.Processor.Actions {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EVDEFEN.Annotations.EnumComments;
    using BrivoLio;
    using BrivoLio.Settings;
    using BrivoLio.Tags;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.Actions;
    using EVDEFEN.Processor.History.Actions;
    using EVDEFEN.Processor.WF;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
    using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
    using EVDEFEN.Travel.Processor.WF;
    using EVDEFEN.Travel.Processor.WF.EmdProcessing;
    using EVDEFEN.Travel.Processor.WF.TicketProcessing;


	/// <summary>
	/// Remove tags from some tickets, emds, bookings or scheme instances.
	/// </summary>
	/// <seealso cref="T:EVDEFEN.Processor.Actions.ActionBase" />
	public class ClearTagsAction : ActionBase {
		[StructureInformation(Name = "EntityType", Description = "Type of entity")]
		public EntityType EntityType { get; set; }
		[StructureInformation(Name = "TagsId", Description = "Tags IDs of tags to remove")]
		public int[] TagsId { get; set; }
		[StructureInformation(Name = "TicketFilter", Description = "Filter for tickets")]
		public TicketFilter TicketFilter { get; set; }
		[StructureInformation(Name = "EmdFilter", Description = "Filter for EMDs")]
		public EmdFilter EmdFilter { get; set; }
        [StructureInformation(Name = "RemoveAll", Description = "Remove all tags from book/ticket/EMD before adding new")]
        public bool RemoveAll { get; set; }

		public ClearTagsAction(EntityType entityType, int[] tagsId, TicketFilter ticketFilter, EmdFilter emdFilter, bool removeAll) : base(typeof(ActionResultAnswer)) {
			EntityType = entityType;
			TagsId = tagsId;
			TicketFilter = ticketFilter;
			EmdFilter = emdFilter;
			RemoveAll = removeAll;
		}

		protected override string DefaultTitle {
			get { return "Remove tags"; }
		}

        public override bool HasProperties {
            get { return true; }
        }
		/// <summary>
		/// Lists only ids found in the tag collection, so with TagsId {3, 7}, tag 3 named "VIP" and
		/// tag 7 unnamed, this gives "'VIP', '#7'"; an id absent from the collection is left out,
		/// and with no collection the result is null.
		/// </summary>
		private string TagsNames => Tags is null ? null : string.Join(", ", Tags.AllTags.Where(x => TagsId.Contains(x.Id)).Select(x => $"'{x.Name ?? $"#{x.Id}"}'"));

        public override void BuildTitle() {
			Title = TagsId?.Any() == true
					? $"Remove tag {TagsNames} from {EntityType.ToHumanString()}"
					: DefaultTitle;
		}

		/// <summary>
		/// Picks the settings collection used to turn tag ids into names; tickets and EMDs share
		/// the ticket collection, and any other entity type gets null, so names fall back to "#id".
		/// </summary>
		private TagCollection Tags {
			get {
				switch (EntityType) {
					case EntityType.Scheme:
						return DashboardSettings.Tags;
					case EntityType.Booking:
						return DashboardSettings.BookingTags;
                    case EntityType.HistoryItem:
                        return DashboardSettings.TicketTags;
                    case EntityType.GdsCrypticResponse:
                        return DashboardSettings.TicketTags;
				}
				return null;
			}
		}

		/// <summary>
		/// Every removal that returns true is added to okTags and every false one to errTags; the
		/// action still returns Done when all removals fail, and it returns Error only when no
		/// target object is found or the scheme case has the wrong work item.
		/// </summary>
		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct) {
			var author = GDSCommonSettings.GdsTicketIssuerName;
			var okTags = new List<string>();
			var errTags = new List<string>();
            // Loaded before the switch for every entity type, including the scheme case, which
            // does not use it.
            var workItemAllObjects = await result.WorkItem.GetAllObjectsAsync(context, ct);
			switch (EntityType) {
				case EntityType.Scheme:
					// A scheme tag can only be removed from the work item itself, so the work item
					// must be a SchemeInstance.
					if (!(result.WorkItem is SchemeInstance instance)) {
						result.ErrorInfo = "'" + DefaultTitle + "' action is only for scheme instances.";
						return ActionStateEnum.Error;
					}
					// With RemoveAll, TagsId is overwritten with the instance's current tag ids;
					// the new value stays on the action object after the run.
					if (RemoveAll) {
						var tags = await instance.GetEntityTagsAsync(context, ct);
						TagsId = tags.Select(x => x.TagId).ToArray();
					}
					foreach (var tagId in TagsId) {
						string tagName = Tags?.AllTags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
						if (await instance.RemoveEntityTagAsync(context, tagId, author, ct).ConfigureAwait(false)) 
							okTags.Add(tagName);
						else 
							errTags.Add(tagName);
					}
					break;
				case EntityType.Booking:
					var books = workItemAllObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
					if (!books.Any()) {
						result.ErrorInfo = "Booking for tagging not found";
						return ActionStateEnum.Error;
					}
					foreach (var book in books) {
						// TagsId is replaced for each booking with the tags linked to it as of the
						// current UTC time, so every booking loses its own full set.
						if (RemoveAll)
							TagsId = EntityTag.GetEntityTags(context, EntityType.Booking, book.Id, DateTime.UtcNow).Select(x => x.TagId).ToArray();
						foreach (var tagId in TagsId) {
							string tagName = Tags?.AllTags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
							if (await EntityTag.RemoveEntityTagAsync(context, book.Id, EntityType.Booking, tagId, author, ct).ConfigureAwait(false))
								okTags.Add(tagName);
							else
								errTags.Add(tagName);
						}
					}
					break;
                case EntityType.HistoryItem:
                    var tickets = workItemAllObjects.Where(x => x is GdsTicket).OfType<GdsTicket>().ToArray();
					// When the work item holds no tickets directly, tickets are gathered through
					// its bookings; if there are no bookings either, the error below is returned.
					if (!tickets.Any()) {
						var bookings = workItemAllObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
						if (bookings.Any()) {
							var tkts = new List<GdsTicket>();
							foreach (var book in bookings) {
								foreach (var tt in await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false)) {
									tkts.Add(await tt.GetTicketAsync(context, false, ct).ConfigureAwait(false));
								}
							}
							tickets = tkts.ToArray();
						}
					}
					if (!tickets.Any()) {
						result.ErrorInfo = "Tickets for tagging not found";
						return ActionStateEnum.Error;
					}
                    // A GDS taken from the scheme type overrides each ticket's own Gds; when
                    // neither gives a value the filter is skipped and the ticket is processed.
                    var gds = await GetGdsType(result, context, ct).ConfigureAwait(false);
					foreach (var ticket in tickets) {
						var tktGds = gds ?? ticket.Gds;
                        // A ticket that the filter rejects keeps all its tags and adds nothing to
                        // either list.
                        if (TicketFilter != null && tktGds != null && !((await TicketFilter.IsAcceptAsync(tktGds.Value, ticket, context, ct).ConfigureAwait(false)).Result))
							continue;
						if (RemoveAll)
							TagsId = EntityTag.GetEntityTags(context, EntityType.HistoryItem, ticket.Id, DateTime.UtcNow).Select(x => x.TagId).ToArray();
						foreach (var tagId in TagsId) {
							string tagName = Tags?.AllTags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
							if (await EntityTag.RemoveEntityTagAsync(context, ticket.Id, EntityType.HistoryItem, tagId, author, ct).ConfigureAwait(false)) 
								okTags.Add(tagName);
							else 
								errTags.Add(tagName);
						}
					}
					break;
                case EntityType.GdsCrypticResponse:
                    // Same lookup as for tickets: EMDs on the work item first, otherwise EMDs
                    // loaded through its bookings.
                    var emds = workItemAllObjects.Where(x => x is GdsEmd).OfType<GdsEmd>().ToArray();
					if (!emds.Any()) {
						var bookings = workItemAllObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
						if (bookings.Any()) {
							var emdsTmp = new List<GdsEmd>();
							foreach (var book in bookings) {
								emdsTmp.AddRange(await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false));
							}
							emds = emdsTmp.ToArray();
						}
					}
					if (!emds.Any()) {
						result.ErrorInfo = "Emd for tagging not found";
						return ActionStateEnum.Error;
					}
					gds = await GetGdsType(result, context, ct).ConfigureAwait(false);
					foreach (var emd in emds) {
						GdsEnum? emdGds = gds ?? emd.Gds;
						if (EmdFilter != null && emdGds != null && !((await EmdFilter.IsAcceptAsync(emdGds.Value, emd, context, ct).ConfigureAwait(false)).Result))
							continue;
						if (RemoveAll)
							TagsId = EntityTag.GetEntityTags(context, EntityType.GdsCrypticResponse, emd.Id, DateTime.UtcNow).Select(x => x.TagId).ToArray();
						foreach (var tagId in TagsId) {
							string tagName = Tags?.AllTags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
							if (await EntityTag.RemoveEntityTagAsync(context, emd.Id, EntityType.GdsCrypticResponse, tagId, author, ct).ConfigureAwait(false)) 
								okTags.Add(tagName);
							else 
								errTags.Add(tagName);
						}
					}
					break;
                default:
					// Entity types without a branch here throw, since no removal path exists for
					// them.
					throw new NotImplementedException("Not implemented for " + EntityType.ToHumanString());
			}

			// Each history entry is written only when its list is non-empty, so a run that removes
			// nothing and fails nothing records no history.
			if (okTags.Any())
				await HistoryItemClearTagRemoved.RecordAsync(context, Title, EntityType, okTags.ToArray(), ct).ConfigureAwait(false);
			if (errTags.Any())
				await HistoryItemClearTagNoTag.RecordAsync(context, Title, EntityType, errTags.ToArray(), ct).ConfigureAwait(false);
			return ActionStateEnum.Done;
		}

		/// <summary>
		/// Gives a value only for a scheme instance whose scheme type is one of the three GDS
		/// scheme kinds; every other case returns null, and callers then use each item's own Gds.
		/// </summary>
		private static async Task<GdsEnum?> GetGdsType(ActionResultAnswer result, DataContext context, CancellationToken ct) {
			if (result.WorkItem is SchemeInstance schemeInstance) {
                var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                switch (scheme.SchemeType) {
                    case GdsSchemeType gdsSchemeType:
                        return gdsSchemeType.GdsType;
                    case GdsTktSchemeType tktSchemeType:
                        return tktSchemeType.GdsType;
                    case GdsEmdSchemeType emdSchemeType:
                        return emdSchemeType.GdsType;
				}
			}
			return null;
		}
	}

}
