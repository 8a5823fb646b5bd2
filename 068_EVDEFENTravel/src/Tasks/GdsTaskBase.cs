/*
 * Base class for tasks that work on one GDS booking. The constructors store the booking's full id
 * and a preferred PCC as mapped task properties. The overrides resolve client contact data from
 * the work item, and agent data by loading the booking again from ObjectFabric by that id.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;

namespace EVDEFEN.Travel.Tasks;

public abstract class GdsTaskBase : TaskBase
{
    /// <summary>
    /// A null booking leaves BookingId null; the preferred PCC is kept exactly as passed.
    /// </summary>
    public GdsTaskBase(GdsBooking booking, string prefferedPcc, Type actionType)
        : base(actionType)
    {
        BookingId = booking?.FullId;
        PrefferedPcc = prefferedPcc;
    }

    /// <summary>
    /// Defaults the preferred PCC to the booking's home PCC; a null booking leaves both properties
    /// null.
    /// </summary>
    public GdsTaskBase(GdsBooking booking, Type actionType)
        : base(actionType)
    {
        BookingId = booking?.FullId;
        PrefferedPcc = booking?.HomePCC;
    }

    public GdsTaskBase(Type actionType)
        : base(actionType)
    {
    }

    [TaskActionMapping("Booking", ObjStoreType = TaskActionMappingAttribute.ObjStoreTypeEnum.Id)]
    public string BookingId { get; set; }

    [TaskActionMapping("PrefferedPcc")]
    public string PrefferedPcc { get; set; }

    public override async Task<string> GetClientEmailAsync(DataContext context, WorkItem wi, bool useSsrForClientEmail, CancellationToken ct)
    {
        var client = await Client.GetClientForWorkItemAsync(context, wi, ct, useSsrForClientEmail: useSsrForClientEmail).ConfigureAwait(false);
        return client?.Email;
    }

    public override async Task<string> GetAgentEmailAsync(DataContext context, WorkItem wi, CancellationToken ct)
    {
        // Returns null when the id loads nothing or loads an object that is not a GdsBooking.
        if (await ObjectFabric.GetObjectAsync(BookingId, context, ct: ct).ConfigureAwait(false) is GdsBooking book)
        {
            var agent = await TgAgency.GetAgencyForBookingAsync(context, book, ct).ConfigureAwait(false);
            return agent?.Email;
        }
        return null;
    }

    public override async Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem wi, CancellationToken ct)
    {
        if (await ObjectFabric.GetObjectAsync(BookingId, context, ct: ct).ConfigureAwait(false) is GdsBooking book)
        {
            // Joins the home PCC and the booking author with a slash; for example, P1 and AG give
            // P1/AG.
            return book.HomePCC + '/' + book.BookAuthor;
        }
        return null;
    }

    public override async Task<string> GetClientCultureIdAsync(DataContext context, WorkItem wi, CancellationToken ct)
    {
        // Always passes useSsrForClientEmail as true, unlike GetClientEmailAsync, which passes on
        // the caller's choice.
        var client = await Client.GetClientForWorkItemAsync(context, wi, ct, useSsrForClientEmail: true).ConfigureAwait(false);
        return client?.CultureId;
    }
}
