using Serilog;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Brings tickets and EMDs (and their bookings) up to date from the documents of the sales
/// reports that are not updated yet (see GdsDocSaleInfo.GetDocumentsForUpdateAsync), for the
/// reservation system in Gds or for all of them. Documents that were busy are tried again on the
/// next run, two minutes later.
/// </summary>
public class UpdateGdsObjectsFromSalesReportsAction : WatchdogActionBase
{
    private static readonly ILogger _logger = Log.Logger.ForContext<UpdateGdsObjectsFromSalesReportsAction>();

    public UpdateGdsObjectsFromSalesReportsAction() : base(typeof(TaskActionResultAnswer))
    {
    }

    /// <summary>
    /// Null updates the documents of every reservation system.
    /// </summary>
    public GdsEnum? Gds { get; set; }

    public override bool HasProperties => false;

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        var busy = 0;
        var updated = 0;
        try
        {
            var docs = await GdsDocSaleInfo.GetDocumentsForUpdateAsync(context, ct, true, Gds).ConfigureAwait(false);
            _logger.Information("{Count} sales report documents to update (GDS {Gds})", docs.Count, Gds?.ToString() ?? "all");

            foreach (var doc in docs)
            {
                ct.ThrowIfCancellationRequested();
                Watchdog?.Alive();

                // Each document is updated in its own context, so one failure leaves the rest.
                await using var docContext = new DataContext(context);
                try
                {
                    switch (doc.DocType)
                    {
                        case GdsDocType.Ticket:
                            var (ticket, _, isBusy) = await doc.GetTicketAndUpdateIfNeed(docContext, ct, true, result.WorkItem).ConfigureAwait(false);
                            if (isBusy) busy++;
                            else if (ticket != null) updated++;
                            break;
                        case GdsDocType.Emd:
                            var (emd, _) = await doc.GetEmdAndUpdateIfNeed(docContext, ct, result.WorkItem).ConfigureAwait(false);
                            if (emd != null) updated++;
                            break;
                    }
                }
                catch (Exception e) when (e is not OperationCanceledException)
                {
                    _logger.Warning(e, "Unable to update GDS objects of sales report document {DocNo}", doc.DocNo);
                }
            }
        }
        catch (OperationCanceledException)
        {
            ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(2);
            return ActionStateEnum.Complete;
        }

        _logger.Information("{Updated} sales report documents updated, {Busy} busy (GDS {Gds})", updated, busy, Gds?.ToString() ?? "all");
        if (busy > 0)
        {
            ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(2);
            return ActionStateEnum.Complete;
        }

        return ActionStateEnum.Complete;
    }

    protected override string DefaultTitle => "Update GDS objects from sales reports";
}
