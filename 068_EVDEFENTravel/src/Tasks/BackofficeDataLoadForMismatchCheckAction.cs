/*
 * A workflow action that asks the default backoffice connector for ticket data. The start date is
 * the issue date of the newest stored backoffice ticket record, or 30 days ago when there is none.
 * The action fails with Error if no default connector exists. Otherwise the loaded tickets are
 * counted and logged, and the action reports Complete.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;

using Serilog;
using BelbeRix;

namespace EVDEFEN.Travel.Tasks;

public class BackofficeDataLoadForMismatchCheckAction : ActionBase
{
  private ILogger _logger = Log.ForContext<BackofficeDataLoadForMismatchCheckAction>();

  public BackofficeDataLoadForMismatchCheckAction() : base(typeof(TaskActionResultAnswer)) { }

  public override bool HasProperties => false;

	public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, [NotNull] DataContext context, CancellationToken ct)
  {
    BackofficeAppConnector connector = BackofficeAppConnector.Default;

    // With no default connector, no query or load runs.
    if (connector == null)
    {
      _logger.Fatal("Backoffice connector not found");
      return ActionStateEnum.Error;
    }

    // Fetches only the single stored record with the latest issued value.
    var ticketInfo = await ObjectFabric.SearchObjectsAsync<BackofficeTicketData>(new List<BackendParameter>
      {
        new BackendParameter("issued", "DESC", BackendParameterCompareEnum.Order),
        new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
      }, context, false, ct).ConfigureAwait(false);

    BackofficeTicketData lastLoaded = ticketInfo?.FirstOrDefault();
    DateTime startDate = DateTime.UtcNow.AddDays(-30);

    // A record whose Issued was never set (MinValue) falls back to the 30-day window.
    if (lastLoaded != null && lastLoaded.Issued != DateTime.MinValue)
      startDate = lastLoaded.Issued;

    // Both bounds are cut to whole days: a last Issued of 14:30 on some day makes the request
    // start at that day's midnight, so that day is asked for again. The start is based on UTC, the
    // end on backoffice local time.
    List<BackofficeTicketData> backofficeTicketInfo = await connector.GetTicketsInfoAsync(context, startDate.Date, DateTimeHelper.BackOfficeNow.Date, ct).ConfigureAwait(false);
    _logger.Information("Loaded {Count} tickets from Fenneren backoffice", backofficeTicketInfo.Count );

    return ActionStateEnum.Complete;
	}

  protected override string DefaultTitle => "Fenneren ticket data mismatches check";
  
}
