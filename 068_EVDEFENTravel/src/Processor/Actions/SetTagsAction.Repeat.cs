/*
 * Adds a configured set of tag ids to a workflow item's entities, chosen by entity type: the
 * scheme instance itself, its bookings, or its tickets or EMDs. Tickets and EMDs come from the
 * work item's own objects or, when there are none, from its bookings. Each one may be skipped by
 * an optional filter keyed on the GDS. A missing target fails the action before any history is
 * written, and a history entry is recorded only once tagging finishes.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Tags;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.Processor.Actions;

public class SetTagsAction : ActionBase
{
    /// <summary>
    /// Author falls back to the GDS ticket issuer name from settings when none is given, so every
    /// tag set here carries an author.
    /// </summary>
    public SetTagsAction(EntityType entityType, int[] tagIds,
                         TicketFilter ticketFilter, EmdFilter emdFilter, string author = null)
        : base(typeof (ActionResultAnswer))
    {
        EntityType = entityType;
        TagIds = tagIds;
        TicketFilter = ticketFilter;
        EmdFilter = emdFilter;
        Author = author ?? Settings.GDSCommonSettings.GdsTicketIssuerName;
    }

    protected override string DefaultTitle => $"Tag {EntityType.ToHumanString()} as";
    public    override bool   HasProperties => true;

    public int[]            TagIds        { get; set; }
    public EntityType       EntityType    { get; set; }
    public TicketFilter     TicketFilter  { get; set; }
    public EmdFilter        EmdFilter     { get; set; }
    public string           Author        { get; }

    /// <summary>
    /// This tag collection is used only to turn ids into display names. Tickets and EMDs share the
    /// ticket tag collection, and any other entity type yields null, which makes every name fall
    /// back to its id.
    /// </summary>
    private TagCollection Tags =>
        EntityType switch {
            EntityType.SchemeInstance => Settings.DashboardSettings.Tags,
            EntityType.GdsBooking     => Settings.DashboardSettings.BookingTags,
            EntityType.GdsTicket      => Settings.DashboardSettings.TicketTags,
            EntityType.GdsEmd         => Settings.DashboardSettings.TicketTags,
            _                         => null
        };

    /// <summary>
    /// Each distinct id is looked up by Id and shown by name, or as '#id' when the collection or
    /// the tag is missing; e.g. ids [3, 3, 7] with tag 3 named VIP give 'VIP, #7'.
    /// </summary>
    private string TagNames => string.Join(", ", TagIds.Distinct().Select(x => Tags?.AllTags?.FirstOrDefault(y => y.Id == x)?.Name ?? $"#{x}"));

    /// <summary>
    /// The tag-name list is used whenever at least one id is set; otherwise the entity-type default
    /// title is used.
    /// </summary>
    public override void BuildTitle()
        => Title = TagIds.Distinct().Count() > 0
                       ? $"Set tag's '{TagNames}'"
                       : DefaultTitle;

    public override async Task<ActionStateEnum>
        OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // The work item's objects are loaded once and searched by the branches below for bookings,
        // tickets or EMDs; the scheme-instance branch does not use them.
        var allWorkItemObjects = await result.WorkItem.GetAllObjectsAsync(context, ct);

        if (EntityType == EntityType.SchemeInstance)
        {
            // Scheme-instance tagging targets the work item itself, so any other kind of work item
            // fails without tagging.
            if (result.WorkItem is not SchemeInstance instance)
            {
                result.ErrorInfo = $"'{DefaultTitle}' action is only for scheme instances.";
                return ActionStateEnum.Failed;
            }

            foreach (int tagId in TagIds)
            {
                // Ids are applied one call at a time in array order, with duplicates not removed.
                await instance.SetEntityTagAsync(context, tagId, Author, true, ct).ConfigureAwait(false);
            }
        }
        else if (EntityType == EntityType.GdsBooking)
        {
            var books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();

            if (!books.Any())
            {
                result.ErrorInfo = "Booking for tagging not found";
                return ActionStateEnum.Failed;
            }

            foreach (var book in books)
            {
                foreach (int tagId in TagIds)
                {
                    await context.SetEntityTagAsync(book.Id, EntityType.GdsBooking, tagId, Author, true, ct).ConfigureAwait(false);
                }
            }
        }
        else if (EntityType == EntityType.GdsTicket)
        {
            var tickets = allWorkItemObjects.Where(x => x is GdsTicket).OfType<GdsTicket>().ToArray();

            // When the work item has no tickets directly, the tickets of all its bookings are
            // gathered instead, each reloaded with the cache off.
            if (!tickets.Any())
            {
                var books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();

                if (books.Any())
                {
                    var tkts = new System.Collections.Generic.List<GdsTicket>();
                    foreach (var book in books)
                    {
                        foreach (var tt in await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
                        {
                            tkts.Add(await tt.GetTicketAsync(context, cache: false, ct).ConfigureAwait(false));
                        }
                    }

                    tickets = tkts.ToArray();
                }
            }

            if (!tickets.Any())
            {
                result.ErrorInfo = "Tickets for tagging not found";
                return ActionStateEnum.Failed;
            }

            // The GDS comes from the scheme type when the work item is a scheme instance;
            // otherwise it is null and each ticket's own GDS is used.
            var gds = await GetGdsType(result, context, ct).ConfigureAwait(false);
            
            foreach (var ticket in tickets)
            {
                var tktGds = gds ?? ticket.Gds;
                
                // The filter runs only when a GDS is known, so a ticket with no GDS from either
                // source is tagged even if a filter is set. Rejected tickets are skipped rather
                // than failing the action.
                if (TicketFilter != null
                 && tktGds.HasValue
                 && !(await TicketFilter.IsAcceptAsync(tktGds.Value, ticket, context, ct).ConfigureAwait(false)).Result)
                {
                    continue;
                }
                
                foreach (int tagId in TagIds)
                {
                    await context.SetEntityTagAsync(ticket.Id, EntityType.GdsTicket, tagId, Author, true, ct).ConfigureAwait(false);
                }
            }
        }
        else if (EntityType == EntityType.GdsEmd)
        {
            var emds = allWorkItemObjects.Where(x => x is GdsEmd).OfType<GdsEmd>().ToArray();

            // EMDs use the same fallback as tickets: when none are attached directly, the EMDs of
            // every booking in the work item are collected.
            if (!emds.Any())
            {
                var books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();

                if (books.Any())
                {
                    var emdsTmp = new System.Collections.Generic.List<GdsEmd>();
                    foreach (var book in books)
                    {
                        emdsTmp.AddRange(await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false));
                    }

                    emds = emdsTmp.ToArray();
                }
            }

            if (!emds.Any())
            {
                result.ErrorInfo = "Emd for tagging not found";
                return ActionStateEnum.Failed;
            }
            
            var gds = await GetGdsType(result, context, ct).ConfigureAwait(false);

            foreach (var emd in emds)
            {
                // The scheme GDS takes precedence over the EMD's own. When neither is available,
                // the EMD filter is bypassed and the EMD is tagged.
                var emdGds = gds ?? emd.Gds;
                if (EmdFilter != null
                 && emdGds.HasValue
                 && !(await EmdFilter.IsAcceptAsync(emdGds.Value, emd, context, ct).ConfigureAwait(false)).Result)
                {
                    continue;
                }
                
                foreach (int tagId in TagIds)
                {
                    await context.SetEntityTagAsync(emd.Id, EntityType.GdsEmd, tagId, Author, true, ct).ConfigureAwait(false);
                }
            }
        }
        else
        {
            // Entity types other than the four handled above throw instead of returning a failed
            // state.
            throw new System.NotImplementedException($"Not implemented for {EntityType.ToHumanString()}");
        }

        // Recorded with the full id list and names, even when the filters skipped every ticket or
        // EMD.
        HistoryItemSetTag.Record(context, Title, EntityType, TagIds, TagNames, Author);

        return ActionStateEnum.Done;
    }

    /// <summary>
    /// Gives the GDS of the scheme behind a scheme-instance work item when its scheme type is one
    /// of the three GDS scheme kinds, and null otherwise.
    /// </summary>
    private static async Task<GdsEnum?> GetGdsType(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        if (result.WorkItem is SchemeInstance si)
        {
            var scheme = await si.GetSchemeAsync(context, ct).ConfigureAwait(false);

            switch (scheme.SchemeType)
            {
                case GdsSchemeType t:
                    return t.GdsType;
                case GdsTktSchemeType t:
                    return t.GdsType;
                case GdsEmdSchemeType t:
                    return t.GdsType;
            }
        }

        return default;
    }
}
