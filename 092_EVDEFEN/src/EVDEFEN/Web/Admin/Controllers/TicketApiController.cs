/*
 * Returns ticket data as JSON for users with sale read rights. Details loads ticket info and maps
 * it to a TicketDto plus its segments, and Refund returns the refund data for the same ticket
 * number.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Tickets;
using EVDEFEN.Web.Services.Tickets.Data;

namespace EVDEFEN.Web.Admin.Controllers;

public class TicketApiController : BaseApiController
{
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.SaleRead)]
    public async Task<ActionResult> Details([FromRoute] string ticketNo, CancellationToken ct)
    {
        await using var context = GetDataContext($"\"{ticketNo}\" ticket is requesting.");

        // The lookup is always made against Galileo. TicketDto.Create below runs while the context
        // is still open, because it receives that context.
        TicketInfo ticketInfo = await TicketDetailsService
                                    .GetTicketInfoAsync(ticketNo, GdsEnum.Galileo, false, context, ct)
                                    .ConfigureAwait(false);

        TicketDto ticket = TicketDto.Create(ticketInfo, context);

        return Json(new { ticket, segments = ticketInfo.TicketTiny });
    }
    
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.SaleRead)]
    public async Task<ActionResult> Refund([FromRoute] string ticketNo, CancellationToken ct)
    {
        await using var context = GetDataContext($"Refund of \"{ticketNo}\" ticket is requesting.");

        TicketRefund refund = await TicketRefundService.GetTicketRefund(ticketNo, context, ct).ConfigureAwait(false);

        return Json(new { refund });
    }
}
