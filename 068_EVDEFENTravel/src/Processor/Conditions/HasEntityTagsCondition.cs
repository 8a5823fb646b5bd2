/*
 * Accepts a work item when the tags on one chosen kind of entity include the configured tag ids:
 * any of them by default, or all of them when CombineByAND is set. The kind is picked by
 * EntityType: the scheme instance itself, or the item's bookings, tickets or EMDs.
 * DashboardSettings supplies the tag catalogue for the chosen kind, which validation and the
 * display name use to resolve ids. Acceptance collects the entities, loads their current tags,
 * records a history event for each outcome and returns True or False.
 */
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrProperties", Order = 6)]
	public class HasEntityTagsCondition : Condition
	{
		public HasEntityTagsCondition()
			: base("Monitor")
		{
			// New conditions default to the scheme instance's own tags.
			EntityType = EntityType.Gds;
		}
		[Similar]
		public int[] TagIds { get; set; }
		[Similar]
		public EntityType EntityType { get; set; }
		[Similar]
		public bool CombineByAND { get; set; }
		/// <summary>
		/// Picks the settings catalogue for EntityType; EMDs share the ticket catalogue, and any
		/// other type yields null, so every use goes through null-conditional access with a
		/// fallback.
		/// </summary>
		private TagCollection EntityTags
		{
			get
			{
				return EntityType switch
				{
					EntityType.Gds => DashboardSettings.Tags,
					EntityType.GdsBooking => DashboardSettings.BookingTags,
					EntityType.GdsTicket => DashboardSettings.TicketTags,
					EntityType.GdsEmd => DashboardSettings.TicketTags,
					_ => null,
				};
			}
		}
		public override bool IsSimilar(object otherItem)
		{
			var other = otherItem as HasEntityTagsCondition;
			if (other == null) return false;
			// Null and null count as equal lengths, but null and an empty array do not.
			if (TagIds?.Length != other.TagIds?.Length) return false;
			// With exactly one tag, AND and OR give the same result, so the combine mode is
			// ignored: {5} with AND is similar to {5} with OR, while {5,6} with AND is not similar
			// to {5,6} with OR.
			if (CombineByAND != other.CombineByAND && TagIds is not { Length: 1 }) return false;
			if (EntityType != other.EntityType) return false;
			if (!TagIds.IsEqualSets(other.TagIds)) return false;
			return true;
		}
		public override string[] GetDifferences(object otherItem)
		{
			var other = otherItem as HasEntityTagsCondition;
			if (other == null) return null;
			// Builds on the base differences, starting from an empty list when the base returns
			// null.
			var list = base.GetDifferences(otherItem)?.ToList() ?? new List<string>();
			if (other.TagIds is { Length: > 0 })
			{
				// The other condition is treated as the earlier state. For other {1,2} and this
				// {2,3}, this yields "Deleted: 1" and then "Added: 3".
				var deleted = other.TagIds.Where(x => (TagIds ?? Array.Empty<int>()).All(y => x != y)).ToArray();
				if (deleted.Length != 0) list.Add("Deleted: " + string.Join(", ", deleted.Select(x => x.ToString())));
			}
			if (TagIds is { Length: > 0 })
			{
				var addrd = TagIds.Where(x => (other.TagIds ?? Array.Empty<int>()).All(y => x != y)).ToArray();
				if (addrd.Length != 0) list.Add("Added: " + string.Join(", ", addrd.Select(x => x.ToString())));
			}
			// The combine mode is reported only when it can change the result, which needs more
			// than one tag.
			if (CombineByAND != other.CombineByAND && TagIds is { Length: > 1 }) list.Add("Comparisons are different");
			return list.Count == 0 ? null : list.ToArray();
		}
		public override bool HasProperties => true;
		public override string DisplayName
		{
			get
			{
				if (TagIds is not { Length: > 0 }) return EntityType.ToHumanString().Capitalize() + " tagged as";
				// Names come from AllTags; an id with no match, or no catalogue, is shown as
				// "#id".
				return EntityType.ToHumanString().Capitalize() + " tagged as " + string.Join(", ", TagIds.Select(id => EntityTags?.AllTags.FirstOrDefault(x => x.Id == id)?.Name ?? $"#{id}"));
			}
		}
		public override string NameOfBlock => "Tagged as";
		public override string Description => "Allows to check if the processing instance tagged with the specified tags.";
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (TagIds == null || TagIds.Length == 0) Error.AddError("No tags to check specified.");
			else
			{
				// Flags ids missing from the current Tags list. When the catalogue is null, the
				// comparison is null rather than true, so nothing is flagged.
				var missed = TagIds.Where(id => EntityTags?.Tags.All(x => x.Id != id) == true).ToArray();
				if (missed.Length > 0) Error.AddError("Deleted tags specified: " + string.Join(", ", missed.Select(id => $"#{id}")));
			}
		}
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(
				WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			SchemeInstance instance;
			EntityTag[] tags;
			var allWorkItemObjects = await item.GetAllObjectsAsync(context, ct);
			// This branch needs the item to be a SchemeInstance; a Gds condition on any other item
			// falls through to the final else and fails as having no tags.
			if (EntityType == EntityType.Gds && (instance = item as SchemeInstance) != null)
			{
				tags = await instance.GetEntityTagsAsync(context, ct).ConfigureAwait(false);
			}
			else if (EntityType == EntityType.GdsBooking)
			{
				GdsBooking[] books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
				if (!books.Any())
				{
					await HistoryEventHasEntityTagsConditionNoObjectsWithTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
					return False;
				}
				List<EntityTag> booksTags = [];
				// Tags from every booking are pooled, so under AND the required tags may come from
				// different bookings.
				foreach (var book in books) booksTags.AddRange(await EntityTag.GetEntityTagsAsync(context, EntityType, book.Id, DateTime.UtcNow, ct).ConfigureAwait(false));
				tags = booksTags.ToArray();
			}
			else if (EntityType == EntityType.GdsTicket)
			{
				GdsTicket[] tickets = allWorkItemObjects.Where(x => x is GdsTicket).OfType<GdsTicket>().ToArray();
				// When the item holds no tickets directly, they are reached through each booking's
				// ticket links, and links that resolve to null are skipped.
				if (!tickets.Any())
				{
					GdsBooking[] books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
					if (books.Any())
					{
						List<GdsTicket> tkts = [];
						foreach (var book in books)
						{
							foreach (var tt in await book.GetTicketsAsync(context, ct).ConfigureAwait(false))
							{
								var tkt = await tt.GetTicketAsync(context, false, ct).ConfigureAwait(false);
								if (tkt != null) tkts.Add(tkt);
							}
						}
						tickets = tkts.ToArray();
					}
				}
				if (!tickets.Any())
				{
					await HistoryEventHasEntityTagsConditionNoObjectsWithTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
					return False;
				}
				List<EntityTag> ticketsTags = [];
				foreach (var ticket in tickets) ticketsTags.AddRange(await EntityTag.GetEntityTagsAsync(context, EntityType, ticket.Id, DateTime.UtcNow, ct).ConfigureAwait(false));
				tags = ticketsTags.ToArray();
			}
			else if (EntityType == EntityType.GdsEmd)
			{
				GdsEmd[] emds = allWorkItemObjects.Where(x => x is GdsEmd).OfType<GdsEmd>().ToArray();
				// EMDs use the same fallback through the item's bookings as tickets do.
				if (!emds.Any())
				{
					GdsBooking[] books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
					if (books.Any())
					{
						List<GdsEmd> emdsTmp = [];
						foreach (var book in books) emdsTmp.AddRange(await book.GetEmdsAsync(context, ct).ConfigureAwait(false));
						emds = emdsTmp.ToArray();
					}
				}
				if (!emds.Any())
				{
					await HistoryEventHasEntityTagsConditionNoObjectsWithTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
					return False;
				}
				List<EntityTag> emdsTags = [];
				foreach (var emd in emds) emdsTags.AddRange(await EntityTag.GetEntityTagsAsync(context, EntityType, emd.Id, DateTime.UtcNow, ct).ConfigureAwait(false));
				tags = emdsTags.ToArray();
			}
			else
			{
				await HistoryEventHasEntityTagsConditionNoTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
				return False;
			}
			// No tags at all is logged as a NoTags event, which is separate from the NoTagsFound
			// event for tags that don't match.
			if (tags.Length == 0)
			{
				await HistoryEventHasEntityTagsConditionNoTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
				return False;
			}
			if (CombineByAND)
			{
				// AND mode rejects as soon as any configured id is absent from the collected tags.
				if (TagIds?.Any(x => tags.All(y => x != y.TagId)) == true)
				{
					await HistoryEventHasEntityTagsConditionNoTagsFound.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
					return False;
				}
				await HistoryEventHasEntityTagsConditionFound.RecordAsync(context, this, tags.Where(x => TagIds.Any(id => id == x.TagId)).ToArray(), EntityTags, ct).ConfigureAwait(false);
				return True;
			}
			// OR mode accepts when at least one collected tag has a configured id; only those
			// matching tags are recorded.
			var found = tags.Where(x => TagIds?.Any(id => id == x.TagId) == true).ToArray();
			if (found.Length == 0)
			{
				await HistoryEventHasEntityTagsConditionNoTagsFound.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
				return False;
			}
			await HistoryEventHasEntityTagsConditionFound.RecordAsync(context, this, found, EntityTags, ct).ConfigureAwait(false);
			return True;
		}
	}
}
