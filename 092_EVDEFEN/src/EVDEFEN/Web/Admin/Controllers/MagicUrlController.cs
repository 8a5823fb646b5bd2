/*
 * Renders the page for a magic URL. It opens a data context, loads the magic URL with its handler,
 * and passes the handler's background color to the view in a MagicUrlModel, using a fixed default
 * when that color is empty. Any failure is logged as fatal with the GUID and then rethrown.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Admin.Models.MagicUrls;
using EVDEFEN.Web.Services.MagicUrls;

namespace EVDEFEN.Web.Admin.Controllers;

public class MagicUrlController : BaseController
{
    private static readonly Serilog.ILogger Logger = Serilog.Log.Logger.ForContext<MagicUrlController>();

    [HttpGet]
    public async Task<ActionResult> Details([FromRoute] string magicGuid, CancellationToken ct)
    {
        try
        {
            await using var context = GetDataContext($"MagicUrl handler \"{magicGuid}\" is requesting.");

            Logger.Debug("MagicUrl \"{MagicGuid}\" was requesting", magicGuid);

            var magicUrl = await MagicUrlService.GetMagicUrlWithHandlerAsync(magicGuid, context, ct);
            var handler = MagicUrlService.GetMagicUrlHandler(magicUrl);

            // An empty handler color falls back to the default string, so the view always gets a
            // value.
            var backgroundColor = handler.BackgroundColor.IsEmpty()? "#e5e5e6": handler.BackgroundColor;

            var model = new MagicUrlModel
            {
                BackgroundColor = backgroundColor
            };

            return View(model);
        }
        catch (Exception ex)
        {
            Logger.Fatal(ex, "Processing of MagicUrl {MagicGuid} is failed", magicGuid);
            throw;
        }
    }
}
