/*
 * Applies a configured set of tag ids to one kind of entity reached from a workflow work item: the
 * scheme instance itself, its bookings, its tickets or its EMDs. The action's Title comes from
 * BuildTitle, which turns the ids into names through the dashboard tag collection for the chosen
 * entity type. OnDoActionAsync first collects all objects of the work item and picks targets from
 * them. If no tickets or EMDs are present, it falls back to those loaded from the bookings.
 * Tickets and EMDs can be filtered, using the GDS from the scheme type or, failing that, the
 * entity's own GDS. A single history entry is written only when the run succeeds.
 */
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.Processor.Actions;

public class SetTagsAction : ActionBase
{
    public SetTagsAction(EntityType entityType, int[] tagIds, Travel.Processor.Conditions.TicketConditions.TicketFilter? ticketFilter, Travel.Processor.Conditions.EmdConditions.EmdFilter? emdFilter, string? author = null) 
        : base(typeof(ActionResultAnswer))
    {
        EntityType = entityType;
        TagIds = tagIds;
        TicketFilter = ticketFilter;
        EmdFilter = emdFilter;
        // A null author falls back to the GDS ticket issuer name from common settings.
        Author = author ?? GDSCommonSettings.GdsTicketIssuerName;
    }

    protected override string DefaultTitle => $"Tag {EntityType.ToHumanString()} as";

    public override bool HasProperties => true;

    public int[] TagIds { get; set; }
    public EntityType EntityType { get; set; }
    public Travel.Processor.Conditions.TicketConditions.TicketFilter TicketFilter { get; set; }
    public Travel.Processor.Conditions.EmdConditions.EmdFilter EmdFilter { get; set; }
    public string Author { get; }

    /// <summary>
    /// EMD tags are looked up in the ticket tag collection. Any other entity type yields null, so
    /// every name falls back to its id.
    /// </summary>
    private TagCollection? Tags => EntityType switch
    {
        EntityType.Scheme => DashboardSettings.Tags,
        EntityType.Booking => DashboardSettings.BookingTags,
        EntityType.Ticket => DashboardSettings.TicketTags,
        EntityType.Emd => DashboardSettings.TicketTags,
        _ => null,
    };
    /// <summary>
    /// Ids are de-duplicated and keep their first order; an unknown id renders as "#id". For
    /// example, [3, 3, 7], where only 7 is named "VIP", gives "#3, VIP".
    /// </summary>
    private string TagNames => string.Join(", ", TagIds.Distinct().Select(x => Tags?.AllTags.FirstOrDefault(y => y.Id == x)?.Name ?? $"#{x}"));

    public override void BuildTitle()
    {
        // The count test is true exactly when TagIds is non-empty. This Title is also the text
        // stored in the history entry.
        Title = TagIds.Distinct().Count() > 0 ? $"Set tag's '{TagNames}'" : DefaultTitle;
    }

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // This object list is the only source used to find bookings, tickets and EMDs below.
        object[] allWorkItemObjects = await result.WorkItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false);

        if (EntityType == EntityType.Scheme)
        {
            // Scheme tagging needs the work item itself to be a scheme instance.
            if (result.WorkItem is not SchemeInstance schemeInstance)
            {
                result.ErrorInfo = $"'{DefaultTitle}' action is only for scheme instances.";
                return ActionStateEnum.Error;
            }

            foreach (var tagId in TagIds)
            {
                // Every id is set in order, so a duplicate id leads to a repeated call.
                await schemeInstance.SetEntityTagAsync(context, tagId, Author, true, ct).ConfigureAwait(false);
            }
        }
        else if (EntityType == EntityType.Booking)
        {
            // Having no booking is an error, and no history is recorded for it.
            GdsBooking[] books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
            if (!books.Any())
            {
                result.ErrorInfo = "Booking for tagging not found";
                return ActionStateEnum.Error;
            }

            foreach (GdsBooking book in books)
            {
                foreach (var tagId in TagIds)
                {
                    await EntityTag.SetEntityTagAsync(context, book.Id, EntityType.Booking, tagId, Author, true, ct).ConfigureAwait(false);
                }
            }
        }
        else if (EntityType == EntityType.Ticket)
        {
            GdsTicket[] tickets = allWorkItemObjects.Where(x => x is GdsTicket).OfType<GdsTicket>().ToArray();
            // Fallback: each booking's short ticket records are expanded to full tickets, one
            // lookup per ticket.
            if (!tickets.Any())
            {
                GdsBooking[] books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
                if (books.Any())
                {
                    List<GdsTicket> tkts = [];
                    foreach (GdsBooking book in books)
                    {
                        foreach (GdsTicketTiny tt in await book.GetTicketsAsync(context, ct).ConfigureAwait(false))
                        {
                            tkts.Add(await tt.GetTicketAsync(context, false, ct).ConfigureAwait(false));
                        }
                    }

                    tickets = tkts.ToArray();
                }
            }

            if (!tickets.Any())
            {
                result.ErrorInfo = "Tickets for tagging not found";
                return ActionStateEnum.Error;
            }

            // The scheme-level GDS is resolved once and then overrides each ticket's own GDS.
            GdsEnum? gds = await GetGdsType(result, context, ct).ConfigureAwait(false);
            foreach (GdsTicket ticket in tickets)
            {
                GdsEnum? tktGds = gds ?? ticket.Gds;
                // A ticket is skipped only when a filter exists, a GDS is known and the filter
                // rejects it. With no GDS, the ticket is tagged unfiltered. The run still returns
                // Ok even if every ticket is rejected.
                if (TicketFilter is not null && tktGds.HasValue && !(await TicketFilter.IsAcceptAsync(tktGds.Value, ticket, context, ct).ConfigureAwait(false)).Result)
                {
                    continue;
                }

                foreach (var tagId in TagIds)
                {
                    await EntityTag.SetEntityTagAsync(context, ticket.Id, EntityType.Ticket, tagId, Author, true, ct).ConfigureAwait(false);
                }
            }
        }
        else if (EntityType == EntityType.Emd)
        {
            GdsEmd[] emds = allWorkItemObjects.Where(x => x is GdsEmd).OfType<GdsEmd>().ToArray();
            // Same fallback as for tickets: EMDs are gathered from every booking of the work item.
            if (!emds.Any())
            {
                GdsBooking[] books = allWorkItemObjects.Where(x => x is GdsBooking).OfType<GdsBooking>().ToArray();
                if (books.Any())
                {
                    List<GdsEmd> emdsTmp = [];
                    foreach (GdsBooking book in books)
                    {
                        emdsTmp.AddRange(await book.GetEmdsAsync(context, ct).ConfigureAwait(false));
                    }

                    emds = emdsTmp.ToArray();
                }
            }

            if (!emds.Any())
            {
                result.ErrorInfo = "Emd for tagging not found";
                return ActionStateEnum.Error;
            }

            GdsEnum? gds = await GetGdsType(result, context, ct).ConfigureAwait(false);
            foreach (GdsEmd emd in emds)
            {
                // The GDS precedence is the same as for tickets: the scheme's GDS first, then the
                // EMD's own.
                GdsEnum? emdGds = gds ?? emd.Gds;
                if (EmdFilter is not null && emdGds.HasValue && !(await EmdFilter.IsAcceptAsync(emdGds.Value, emd, context, ct).ConfigureAwait(false)).Result)
                {
                    continue;
                }

                foreach (var tagId in TagIds)
                {
                    await EntityTag.SetEntityTagAsync(context, emd.Id, EntityType.Emd, tagId, Author, true, ct).ConfigureAwait(false);
                }
            }
        }
        else
        {
            // Unsupported entity types throw instead of returning an Error state.
            throw new NotImplementedException($"Not implemented for {EntityType.ToHumanString()}");
        }

        // History is written once for the whole run, after all tags are set.
        await HistoryItemSetTag.RecordAsync(context, Title, EntityType, TagIds, TagNames, Author, ct).ConfigureAwait(false);
        return ActionStateEnum.Ok;
    }

    /// <summary>
    /// Gives the GDS of the scheme's type for the three GDS scheme types. It returns null when the
    /// work item is not a scheme instance or the type is something else.
    /// </summary>
    private static async Task<GdsEnum?> GetGdsType(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        if (result.WorkItem is SchemeInstance schemeInstance)
        {
            var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
            if (scheme.SchemeType is GdsSchemeType gdsSchemeType)
            {
                return gdsSchemeType.GdsType;
            }
            else if (scheme.SchemeType is GdsTktSchemeType tktSchemeType)
            {
                return tktSchemeType.GdsType;
            }
            else if (scheme.SchemeType is GdsEmdSchemeType emdSchemeType)
            {
                return emdSchemeType.GdsType;
            }
        }

        return null;
    }
}
