/*
 * Checks whether the processed ticket, or the booking found by its PNR, carries the configured
 * tags. The tags are looked up in EntityTag's collection for EntityType. OnCheckAsync validates
 * the configuration by reporting missing or deleted tag ids. Both OnIsAcceptAsync overloads end in
 * CheckAsync. It loads the entity's tags as of the current UTC time and matches them against
 * TagIds, either all of them (CombineByAND) or any one.
 */
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class HasEntityTagsTicketCondition : TicketCondition
{
    /// <summary>
    /// Unknown tag ids are shown as "#id". For example, TagIds [3, 7] with only 3 named "VIP" gives
    /// "... tagged as VIP, #7".
    /// </summary>
    public override string DisplayName => (TagIds?.Length ?? 0) == 0
        ? "Ticket tagged as"
        : $"{EntityType.ToHumanString().Capitalize()} tagged as {string.Join(", ", TagIds.Select(id => ConditionTags.Tags.FirstOrDefault(x => x.Id == id)?.Name ?? $"#{id}"))}";

    public override string NameOfBlock => "Tagged as";

    public override string? Description => "Allows to check if the processed entity is tagged with a spicified tag.";

    private TagCollection ConditionTags => EntityTag.GetTagCollection(EntityType);

    public override bool HasProperties => true;

    [Similar] public int[]? TagIds { get; set; }
    [Similar] public EntityType EntityType { get; set; }
    [Similar] public bool CombineByAND { get; set; }

    protected override Task OnCheckAsync(DataContext context, EVDEFEN.Processor.WF.CheckData checkData, CancellationToken ct)
    {
        if (TagIds == null || TagIds.Length == 0)
            Error.AddError("No tags to check specified.");
        else
        {
            // An id counts as deleted when the current tag collection for EntityType has no tag
            // with that id.
            var deletedTags = TagIds.Where(id => ConditionTags.Tags.All(x => x.Id != id)).ToArray();
            if (deletedTags.Length != 0)
                Error.AddError("Deleted tags specified: " + string.Join(", ", deletedTags.Select(id => (string)$"#{id}")));
        }

        // Errors are only collected here, and the base check still runs afterwards.
        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return CheckAsync(context, gds, tkt, ct);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        // The tiny ticket is expanded because CheckAsync needs the ticket's Id and PNR.
        var tkt = await ticketTiny.GetTicketAsync(context, default, ct).ConfigureAwait(false);
        if (tkt == null)
        {
            await HistoryEventHasEntityTagsConditionNoObjectsWithTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
            return False;
        }

        return await CheckAsync(context, gds, tkt, ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> CheckAsync(DataContext context, GdsEnum gds, GdsTicket tkt, CancellationToken ct)
    {
        EntityTag[]? tags;

        // Ticket tags are keyed by the ticket's Id, and booking tags by the Id of the booking
        // found from the PNR.
        if (EntityType == EntityType.GdsTicket)
        {
            var t = await EntityTag.GetEntityTagsAsync(context, EntityType, tkt.Id, DateTime.UtcNow, ct).ConfigureAwait(false);
            tags = t?.ToArray();
        }
        else if (EntityType == EntityType.GdsBooking)
        {
            if (string.IsNullOrWhiteSpace(tkt.PNR))
            {
                await HistoryEventHasEntityTagsConditionNoObjectsWithTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
                return False;
            }

            GdsBooking? book;

            // The booking is loaded in a separate context isolated from the caller's. That context
            // is disposed in finally even if loading throws, and the tags are then read with the
            // outer context.
            var bookContext = new DataContext(context, isolateFromParent: true);

            try
            {
                book = await GdsBooking.GetBookingAsync(bookContext, gds, tkt.PNR, null, false, ct).ConfigureAwait(false);
            }
            finally
            {
                if (bookContext != null) await bookContext.DisposeAsync();
            }

            if (book == null)
            {
                await HistoryEventHasEntityTagsConditionNoObjectsWithTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
                return False;
            }

            var l = await EntityTag.GetEntityTagsAsync(context, EntityType, book.Id, DateTime.UtcNow, ct).ConfigureAwait(false);
            tags = [.. l];
        }
        else
        {
            // Other entity types are rejected without recording any history.
            return False;
        }

        if (ct.IsCancellationRequested) throw new OperationCanceledException();

        if (tags == null || tags.Length == 0)
        {
            await HistoryEventHasEntityTagsConditionNoTags.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
            return False;
        }

        // For AND, every configured id must be present. For example, TagIds [1, 2] against tags
        // [1] fails. Only the matching tags are recorded.
        if (CombineByAND)
        {
            if (TagIds.Any(x => !tags.Any(y => x == y.TagId)))
            {
                await HistoryEventHasEntityTagsConditionNoTagsFound.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
                return False;
            }

            await HistoryEventHasEntityTagsConditionFound.RecordAsync(context, this, [.. tags.Where(x => TagIds.Any(id => id == x.TagId))], ConditionTags, ct).ConfigureAwait(false);
            return True;
        }

        // For OR, one matching tag is enough, and all the matches are recorded.
        var found = tags.Where(x => TagIds.Any(id => id == x.TagId)).ToArray();
        if (found.Length == 0)
        {
            await HistoryEventHasEntityTagsConditionNoTagsFound.RecordAsync(context, this, EntityType, ct).ConfigureAwait(false);
            return False;
        }

        await HistoryEventHasEntityTagsConditionFound.RecordAsync(context, this, found, ConditionTags, ct).ConfigureAwait(false);
        return True;
    }
}
