/*
 * Stores and queries database rows that ask for a booking, identified by PNR and GDS, to be
 * ticketed, optionally not before a given processing time. RequestTicketingAsync inserts a new row
 * and MarkAsTicketedAsync stamps every open row of a booking with one ticketing time. Both writers
 * take the same named mutex, built from GDS and PNR, so creation and marking for one booking never
 * overlap. Find builds the filter that both callers and MarkAsTicketedAsync use to read the
 * pending rows back, oldest Id first.
 */
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor;

[DbBackendTable]
[DataContract]
public class FutureTicketingRequest : PersistentObject
{
    public FutureTicketingRequest(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Builds a new unsaved row in edit mode with SaveHint Create, so the first save inserts rather
    /// than updates; RequestTime is always stamped in UTC here, not taken from the caller.
    /// </summary>
    private FutureTicketingRequest(string pnr, GdsEnum gds, DateTime? bookDate, string requestFrom,
        DateTime? processingTime)
        : base(true)
    {
        SaveHint = PersistentObjectSaveHint.Create;
        RequestTime = DateTime.UtcNow;
        Pnr = pnr;
        Gds = gds;
        BookDate = bookDate;
        RequestFrom = requestFrom;
        ProcessingTime = processingTime;
    }

    /// <summary>
    /// Exposes the numeric key as text; the setter parses with long.Parse, so a non-numeric value
    /// throws FormatException.
    /// </summary>
    public override string Id
    {
        get => Index.ToString();
        protected set => Index = long.Parse(value);
    }

    /// <summary>
    /// Reloads this row by its key column "Id", using the current Index value.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter>
        {
            new("Id", Index)
        };
    }

    [DbBackendColumn("Id", IsDbAutogenerate = true, IsKey = true, Order = 0)]
    [DataMember]
    public long Index { get; set; }

    [DbBackendColumn("RequestTime", IsNullable = false, Order = 1)]
    [DataMember]
    public DateTime RequestTime { get; set; }

    [DbBackendColumn("RequestFrom", Order = 2)]
    [DataMember]
    public string RequestFrom { get; set; }

    [DbBackendColumn("Pnr", IsNullable = false, MaxLength = 6, Order = 3)]
    [DataMember]
    public string Pnr { get; set; }

    /// <summary>
    /// The enum is stored as its name string, which is why Find filters with gds.ToString() rather
    /// than the enum value.
    /// </summary>
    [DbBackendColumn("Gds", MaxLength = 15, IsNullable = false, ConvertTo = typeof(string), Order = 4)]
    [DataMember]
    public GdsEnum Gds { get; set; }

    [DbBackendColumn("BookDate", Order = 5)]
    [DataMember]
    public DateTime? BookDate { get; set; }

    [DbBackendColumn("Ticketed", Order = 6)]
    [DataMember]
    public DateTime? Ticketed { get; set; }

    [DbBackendColumn("ProcessingTime", Order = 7,
        DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    [DataMember]
    public DateTime? ProcessingTime { get; set; }

    /// <summary>
    /// Convenience overload that reads PNR, GDS and book date from the booking.
    /// </summary>
    public static FutureTicketingRequest[] Find(DataContext context, GdsBooking booking,
        bool onlyNonTicketed = true, bool editMode = false, bool ignoreProcessingTime = false)
    {
        return Find(context, booking.PNR, booking.GdsType, booking.BookDate, onlyNonTicketed, editMode,
            ignoreProcessingTime);
    }

    /// <summary>
    /// Every filter matches on PNR and GDS name and orders by Id ascending, so the earliest request
    /// comes first.
    /// </summary>
    public static FutureTicketingRequest[] Find(DataContext context, string pnr, GdsEnum gds, DateTime? bookDate,
        bool onlyNonTicketed = true, bool editMode = false, bool ignoreProcessingTime = false)
    {
        var parameters = new List<BackendParameter>
        {
            new("Pnr", pnr),
            new("Gds", gds.ToString()),
            new("Id", "ASC", BackendParameterCompareEnum.Order)
        };

        // Excludes requests whose ProcessingTime is later than now, so deferred requests stay
        // hidden until due; MarkAsTicketedAsync turns this off to close deferred ones too.
        if (!ignoreProcessingTime)
            parameters.Add(new BackendParameter("ProcessingTime", DateTime.UtcNow,
                BackendParameterCompareEnum.LessOrEqual));

        // Matches rows with this exact BookDate or with no BookDate at all, so a request saved
        // without a date still applies to any booking date; with no bookDate the column is not
        // filtered.
        if (bookDate.HasValue)
            parameters.Add(new BackendParameter(null, new List<BackendParameter>
                {
                    new("BookDate", bookDate.Value),
                    new("BookDate", null)
                },
                BackendParameterCompareEnum.OrList));

        // Open requests are those whose Ticketed column is null.
        if (onlyNonTicketed)
            parameters.Add(new BackendParameter("Ticketed", null));

        var requests = ObjectFabric.SearchObjects<FutureTicketingRequest>(parameters, context, editMode);
        return requests.ToArray();
    }

    public static Task<FutureTicketingRequest?> RequestTicketingAsync(DataContext context, GdsBooking booking,
        string? requestFrom, DateTime? processingTime, CancellationToken ct)
    {
        return RequestTicketingAsync(context, booking.PNR, booking.GdsType, booking.BookDate, requestFrom,
            processingTime, ct);
    }

    /// <summary>
    /// For PNR ABC123 the key is FutureTicketingRequest_&lt;GDS name&gt;_ABC123, shared by creating
    /// and marking for the same booking.
    /// </summary>
    private static string FutureTicketingRequestLockId(string pnr, GdsEnum gds)
    {
        return $"FutureTicketingRequest_{gds}_{pnr}";
    }

    public static async Task<FutureTicketingRequest?> RequestTicketingAsync(DataContext context, string pnr,
        GdsEnum gds,
        DateTime? bookDate, string? requestFrom, DateTime? processingTime, CancellationToken ct)
    {
        if (context.CoreClient is null)
            throw new InvalidOperationException("CoreClient is not set");

        MivoNix.Client.MutexLock lck;
        // Any failure while waiting for the mutex, including cancellation through ct, is swallowed
        // and reported as a null result instead of an exception.
        try
        {
            lck = await context.CoreClient
                .WaitMutexAsync(FutureTicketingRequestLockId(pnr, gds),
                    180000, ct)
                .ConfigureAwait(false);
        }
        catch (Exception)
        {
            return null;
        }

        // The lock is released when this block ends, after the save has completed or thrown.
        await using (lck.ConfigureAwait(false))
        {
            // No check for an existing open request is made, so repeated calls add one row each.
            var request = new FutureTicketingRequest(pnr, gds, bookDate, requestFrom, processingTime);

            await request.SaveAsync(context, true, ct).ConfigureAwait(false);
            return request;
        }
    }

    public static Task<int> MarkAsTicketedAsync(DataContext context, GdsBooking booking,
        CancellationToken ct)
    {
        return MarkAsTicketedAsync(context, booking.PNR, booking.GdsType, booking.BookDate, ct);
    }

    /// <summary>
    /// Returns how many rows were stamped, or -1 when the mutex could not be obtained.
    /// </summary>
    public static async Task<int> MarkAsTicketedAsync(DataContext context, string pnr, GdsEnum gds,
        DateTime bookDate, CancellationToken ct)
    {
        if (context.CoreClient is null)
            throw new InvalidOperationException("CoreClient is not set");

        // Taken once before the loop so all rows marked in one call share the same Ticketed value.
        var ticketed = DateTime.UtcNow;

        MivoNix.Client.MutexLock lck;
        try
        {
            lck = await context.CoreClient
                .WaitMutexAsync(FutureTicketingRequestLockId(pnr, gds),
                    180000, ct)
                .ConfigureAwait(false);
        }
        catch (Exception)
        {
            return -1;
        }

        await using (lck.ConfigureAwait(false))
        {
            // Loads only unticketed rows, in edit mode so they can be saved back, and ignores
            // ProcessingTime so requests deferred to the future are closed as well.
            var requests = Find(context, pnr, gds, bookDate, true, true, true);
            foreach (var request in requests)
            {
                request.Ticketed = ticketed;
                await request.SaveAsync(context, false, ct).ConfigureAwait(false);
            }

            // Zero means no open request matched this booking.
            return requests.Length;
        }
    }
}
