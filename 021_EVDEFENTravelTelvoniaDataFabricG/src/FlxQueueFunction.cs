/*
 * Sends queue requests to the Telvonia Flx service. These count records on a queue, list a queue,
 * remove a record from a queue, place a record on a queue, or list the queues a record is on. The
 * constructor builds one FlxTransaction45 with the version and transaction id. Each public method
 * puts its own operation object into QueueRQ.Item, appends a description to FunctionName, and
 * calls the inherited CallAsync; the override CallServiceAsync sends that shared request and
 * returns its QueueRS part. Inactive records are included only when a global setting, read at
 * construction, and a per-call DataContext token both allow it.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;

public class FlxQueueFunction : FlxFunctionBase<SoapWebServices.Telvonia.JallaNex.QueueRS>
{
    /// <summary>
    /// Shared by all operations: each method overwrites QueueRQ.Item, so the request sent holds the
    /// operation set last, while TransactionIdentifier stays as set at construction.
    /// </summary>
    protected SoapWebServices.Telvonia.JallaNex.FlxTransaction45 _request;

    public override bool IsDncSafe => true;

    /// <summary>
    /// Copied from TelvoniaSettings.TelvoniaQueuesActiveOnly in the constructor. When it is true,
    /// the per-call inactive-records token is ignored for counts and lists.
    /// </summary>
    protected bool _ActiveOnly = true;

    public FlxQueueFunction(TelvoniaSession session) : base("QueueRQ", "QueueRQ",
        "FlxQueueService", GdsFunctionTypeEnum.Normal, session)
    {
        this._request = new()
        {
            QueueRQ = new()
            {
                Version = session.FlxVersion,
                TransactionIdentifier = this.GetTransactionId()
            }
        };

        this._ActiveOnly = TelvoniaSettings.TelvoniaQueuesActiveOnly;
    }

    public async Task<SoapWebServices.Telvonia.JallaNex.QueueRS> GetQueueCountAsync(DataContext context, string queueName,
        CancellationToken ct)
    {
        SoapWebServices.Telvonia.JallaNex.Count rqCount = new();

        var includeInactivePNRs = GetIncludeInactivePnrs(context);

        // Inactive records are requested only when _ActiveOnly is false and the context carries
        // the token. If the token is present but _ActiveOnly is true, the request stays unchanged
        // and a debug entry records this. Without the token, ActiveOnly is left unspecified.
        if (!this._ActiveOnly && includeInactivePNRs)
        {
            rqCount.ActiveOnly = SoapWebServices.Telvonia.JallaNex.CountActiveOnly.N;
            // The serializer writes ActiveOnly only when ActiveOnlySpecified is true, so both
            // fields have to be set.
            rqCount.ActiveOnlySpecified = true;
        }
        else if (includeInactivePNRs)
        {
            Log.Debug(
                "GetQueueCountAsync when processing queue {Queue}@{Pcc} ignored 'Process including inactive PNRs' because of global settings",
                queueName ?? "(All Queues)", _session?.CurrentPCC);
        }

        // rqCount is attached before it is filled; because it is the same object, the assignments
        // below still reach the request.
        this._request.QueueRQ.Item = rqCount;

        // If queueName is null, no CountOfQueue item is set, and the log shows QN=ALL.
        if (queueName != null)
        {
            rqCount.ItemElementName = SoapWebServices.Telvonia.JallaNex.ItemChoiceType47.CountOfQueue;
            rqCount.Item = queueName;
        }

        // For example, PCC ABC and queue Q1 produce " (Count, PCC=ABC, QN=Q1)".
        FunctionName += $" (Count, PCC={_session?.CurrentPCC}, QN={queueName ?? "ALL"})";

        var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    public async Task<SoapWebServices.Telvonia.JallaNex.QueueRS> GetQueueListAsync(DataContext context, int queueNumber,
        CancellationToken ct)
    {
        SoapWebServices.Telvonia.JallaNex.List2 rqList = new();

        var includeInactivePNRs = GetIncludeInactivePnrs(context);

        // This follows the same inactive-records rule as GetQueueCountAsync.
        if (!this._ActiveOnly && includeInactivePNRs)
        {
            rqList.ActiveOnly = SoapWebServices.Telvonia.JallaNex.ListActiveOnly.N;
            rqList.ActiveOnlySpecified = true;
        }
        else if (includeInactivePNRs)
        {
            Log.Debug(
                "GetQueueListAsync when processing queue {Queue}@{Pcc} ignored 'Process including inactive PNRs' because of global settings",
                queueNumber, _session?.CurrentPCC);
        }

        this._request.QueueRQ.Item = rqList;
        rqList.ItemElementName = SoapWebServices.Telvonia.JallaNex.ItemChoiceType48.ListOnQueueNo;
        // The queue number is sent as its decimal string, so 7 becomes "7".
        rqList.Item = queueNumber.ToString();

        FunctionName += $" (List, PCC={_session?.CurrentPCC}, QN={queueNumber})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    private static bool GetIncludeInactivePnrs(DataContext context)
    {
        // This is true when the DataContext holds the TelvoniaProcessInactivePnrs token.
        return context.HasToken("TelvoniaProcessInactivePnrs");
    }

    public async Task<SoapWebServices.Telvonia.JallaNex.QueueRS> DoQueueRemoveAsync(DataContext context,
        GdsQueuePlacementId descriptor, string pnr, CancellationToken ct)
    {
        SoapWebServices.Telvonia.JallaNex.Remove rqRemove = new();

        this._request.QueueRQ.Item = rqRemove;
        rqRemove.ItemElementName = SoapWebServices.Telvonia.JallaNex.ItemChoiceType52.QueueNumber;
        // QueueNumber is nullable; when it is null, ?.ToString() leaves Item null.
        rqRemove.Item = descriptor.QueueNumber?.ToString();
        // The descriptor's office id, not the session's current PCC, goes into the request and
        // into FunctionName.
        rqRemove.PseudoCityCode = descriptor.OfficeId;
        rqRemove.RecordLocator = new()
        {
            Value = pnr
        };

        FunctionName += $" (Remove, PCC={descriptor.OfficeId}, QN={descriptor.QueueNumber}, PNR={pnr})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    public async Task<SoapWebServices.Telvonia.JallaNex.QueueRS> DoQueuePlaceAsync(DataContext context,
        GdsQueuePlacementId placementId, string pnr, CancellationToken ct)
    {
        SoapWebServices.Telvonia.JallaNex.Place rqPlace = new();

        this._request.QueueRQ.Item = rqPlace;
        rqPlace.ItemElementName = SoapWebServices.Telvonia.JallaNex.ItemChoiceType51.QueueNumber;
        rqPlace.Item = placementId.QueueNumber?.ToString();
        rqPlace.PseudoCityCode = placementId.OfficeId;
        // Place takes an array of record locators, and only the one for pnr is sent here.
        rqPlace.RecordLocator = new SoapWebServices.Telvonia.JallaNex.PlaceRecordLocator[]
        {
            new()
            {
                Value = pnr
            }
        };

        FunctionName += $" (Place, PCC={placementId.OfficeId}, QN={placementId.QueueNumber}, PNR={pnr})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    public async Task<SoapWebServices.Telvonia.JallaNex.QueueRS> GetPnrQueuesAsync(DataContext context,
        string pnr, CancellationToken ct)
    {
        SoapWebServices.Telvonia.JallaNex.List2 rqList = new()
        {
            RecordLocator = new()
            {
                Value = pnr
            }
        };

        // Queues for a record are always listed with ActiveOnly=N, whatever _ActiveOnly or the
        // context token say.
        rqList.ActiveOnly = SoapWebServices.Telvonia.JallaNex.ListActiveOnly.N;
        rqList.ActiveOnlySpecified = true;

        this._request.QueueRQ.Item = rqList;

        if (!this._ActiveOnly)
        {
            rqList.ActiveOnly = SoapWebServices.Telvonia.JallaNex.ListActiveOnly.N;
            rqList.ActiveOnlySpecified = true;
        }

        FunctionName += $" (List, PCC={_session?.CurrentPCC}, PNR={pnr})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    protected override async Task<SoapWebServices.Telvonia.JallaNex.QueueRS> CallServiceAsync(DataContext context)
    {
        if (session == null) throw new ApplicationException("_session is not TelvoniaSession");

        // A null _credentials only writes a debug entry and does not stop the call.
        if (this._credentials == null)
        {
            Log.Debug(
                "ERROR (#13340): Unexpected readonly _credentials == null that should be initialized in TelvoniaFunctionBase's constructor from session.GdsConnectionParams");
        }

        SoapWebServices.Telvonia.JallaNex.FlxQueueBinding binding;

        // Any exception while creating the binding, such as a NullReferenceException from null
        // _credentials, is logged and then rethrown by the bare throw, which keeps its stack
        // trace.
        try
        {
            binding = new()
            {
                Url = this._credentials.BaseUrl
            };
        }
        catch (Exception)
        {
            Log.Debug(
                "ERROR (#13340): Exception at 'binding = new FlxQueueBinding() { Url = _credentials.BaseUrl };', expected cause is _credentials == null, exception will be re-thrown");
            throw;
        }

        var ftxTransResult = await binding.FlxTransactionAsync(
            RealGdsSession.SessionSoapClient,
            _request,
            GetMessageHeader(),
            GetLogItem(context),
            _credentials
        ).ConfigureAwait(false);

        // Only the QueueRS part of the transaction reply is returned.
        return ftxTransResult.QueueRS;
    }
}
