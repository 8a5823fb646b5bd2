/*
 * Contract for reading SkyDeskAction custom actions, either one by id or all of them. It also runs
 * a reservation action identified by Pnr and scheme Guid, streaming ExecuteRequestResult items as
 * an async sequence.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Settings.Data;
using EVDEFEN.Web.Services.Agent.Data;

namespace EVDEFEN.SkyDesk.Services.SchemeInstances;

public interface ISchemeInstanceService
{
    SkyDeskAction GetCustomAction(string actionId, DataContext context);
    IList<SkyDeskAction> GetCustomActions(DataContext context);

    IAsyncEnumerable<ExecuteRequestResult> ExecuteReservationActionAsync(
        string pnr,
        Guid schemeGuid,
        DataContext context,
        CancellationToken ct);
}
