/*
 * Runs one-time "magic URL" actions. GetHandler returns what the landing page should show: a
 * redirect and message when the link was already used or has expired, otherwise either the result
 * of running it immediately or a greeting and button text. Handle runs the link when that button
 * is pressed. Both go through ExecuteHandle, which takes a named mutex per link and, if the link
 * has a context id, a second one per context. Under those locks it rechecks the used and expired
 * state, runs the handler, and marks the link used only on success.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Net.Http.Headers;
using Serilog;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.MagicUrl;
using BelbeRix;
using EVDEFEN.Travel.Variables;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.MagicUrls;
using static BrivoLio.MagicUrl.MagicUrlHandlerBase;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class MagicUrlApiController : BaseApiController
    {
        private static readonly ILogger Logger = Log.Logger.ForContext(typeof(MagicUrlController));

        [HttpPost]
        public async Task<ActionResult> Handle([FromRoute] string magicGuid, CancellationToken ct)
        {
            // Any exception is logged as fatal with the link id and rethrown, so the framework
            // still produces its error response.
            try
            {
                await using (var context = GetDataContext($"MagicUrl handler \"{magicGuid}\" is handling."))
                {
                    // When a lock could not be taken, this pair holds a null redirect URL and a
                    // retry message.
                    var (redirectUrl, message) = await ExecuteHandle(magicGuid, context, ct).ConfigureAwait(false);

                    return Json(new
                    {
                        redirectUrl,
                        message
                    });
                }
            }
            catch (Exception exception)
            {
                Logger.Fatal(exception, "Processing of MagicUrl {MagicGuid} is failed", magicGuid);
                throw;
            }
        }

        [HttpPost]
        public async Task<ActionResult> GetHandler([FromRoute] string magicGuid, CancellationToken ct)
        {
            try
            {
                await using (var context = GetDataContext($"MagicUrl handler \"{magicGuid}\" is requesting."))
                {                    
                    // Прежде всего мы получаем магическую ссылку из списка, заодно проверяем вообще её наличие.
                    var magicUrl = await MagicUrlService.GetMagicUrlWithHandlerAsync(magicGuid, context, ct).ConfigureAwait(false);
                    // The handler tied to the link supplies every text, URL, logo and colour shown
                    // on the page.
                    var handler = MagicUrlService.GetMagicUrlHandler(magicUrl);
                    
                    var welcomeMessage = string.Empty;
                    var executeButtonLabel = string.Empty;
                    var immediatelyActionUrl = string.Empty;
                    var immediatelyActionMessage = string.Empty;

                    // A handler with no background colour gets the fixed fallback value.
                    var backgroundColor = handler.BackgroundColor.IsEmpty() ? "#e5e5e6" : handler.BackgroundColor;
                    var logo = await handler.GetLogo(context, ct).ConfigureAwait(false);

                    // Used is checked before expired, so a link that was used and has since
                    // expired still shows the repeat texts.
                    if (await MagicUrlService.IsMagicUrlWithHandlerUsedAsync(context, magicUrl, ct).ConfigureAwait(false))
                    {
                        immediatelyActionUrl = await handler.GetRepeatUrl(context, ct).ConfigureAwait(false);
                        immediatelyActionMessage = await handler.GetRepeatMessage(context, ct).ConfigureAwait(false);
                    }
                    else if (MagicUrlService.IsMagicUrlWithHandlerExpired(magicUrl))
                    {
                        immediatelyActionUrl = await handler.GetExpiredUrl(context, ct).ConfigureAwait(false);
                        immediatelyActionMessage = await handler.GetExpiredMessage(context, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        // When no greeting is wanted, the link is run straight away inside this
                        // request.
                        var useWelcomeMessage = await handler.GetUseHelloMessage(context, ct).ConfigureAwait(false);
                        // Нам более не требуется ожидать подтверждения от пользователя
                        if (!useWelcomeMessage)
                        {
                            // CancellationToken.None is passed here, unlike the other calls which
                            // take ct, so cancelling the request does not stop the handler once
                            // execution has begun.
                            var result = await ExecuteHandle(magicGuid, context, CancellationToken.None).ConfigureAwait(false);
                            immediatelyActionUrl = result.redirectUrl;
                            immediatelyActionMessage = result.message;
                        }
                        else
                        {
                            // On this path the immediate-action fields stay empty strings, and the
                            // client shows the greeting and the button instead.
                            welcomeMessage = await handler.GetHelloMessage(context, ct).ConfigureAwait(false);
                            executeButtonLabel = await handler.GetExecuteButton(context, ct).ConfigureAwait(false);
                        }
                    }

                    return Json(new
                    {
                        success = true,
                        welcomeMessage,
                        executeButtonLabel,
                        immediatelyActionUrl,
                        immediatelyActionMessage,
                        logo,
                        backgroundColor
                    });
                }
            }
            catch (Exception exception)
            {
                Logger.Fatal(exception, "Processing of MagicUrl {MagicGuid} is failed", magicGuid);
                throw;
            }
        }

        private async Task<(string redirectUrl, string message)> ExecuteHandle(string magicGuid, DataContext context, CancellationToken ct)
        {
            // 30 * 1000 = 30000 ms, the longest wait for either lock.
            const int defaultMutexTimeoutInMilliseconds = 30 * 1000;
            // The lock name contains the link's guid, so only calls for the same link wait on each
            // other.
            var mutexName = $"MagicUrlHandler_{magicGuid}";
            MutexLock mutexLock;
            try
            {
                // If the lock cannot be obtained, or the call throws, the method ends with a retry
                // message and no redirect URL, without running the handler.
                mutexLock = await context.CoreClient.WaitMutexAsync(mutexName, defaultMutexTimeoutInMilliseconds);
            }
            catch (Exception ex)
            {
                Log
                    .ForContext<StartSchemeMagicUrlHandler>()
                    .Warning(ex, "Cannot obtain mutex {MutexName}", mutexName);
                return (null, "Please try again in a couple of minutes.");
            }

            // Disposing the lock when this block ends releases it on every return path, including
            // exceptions.
            await using (mutexLock)
            {
                // Прежде всего мы получаем магическую ссылку из списка, заодно проверяем вообще её наличие.
                var magicUrl = await MagicUrlService.GetMagicUrlWithHandlerAsync(magicGuid, context, ct).ConfigureAwait(false);

                // если появился новый контекст то необходимо его залочить
                MutexLock contextLock = null;
                // Links sharing a context id are also serialised against one another through a
                // second mutex named after that id; a link without one takes only its own lock.
                if (!string.IsNullOrWhiteSpace(magicUrl?.ContextId))
                {
                    var contextMutexName = $"MagicUrlContextLock_{magicUrl.ContextId}";
                    try
                    {
                        contextLock = await context.CoreClient.WaitMutexAsync(contextMutexName, defaultMutexTimeoutInMilliseconds);
                    }
                    catch (Exception exception)
                    {
                        Log
                            .ForContext<StartSchemeMagicUrlHandler>()
                            .Warning(exception, "Cannot obtain context mutex {MutexName}", contextMutexName);
                        return (null, "Please try again in a couple of minutes.");
                    }
                }
                // await using on a null contextLock disposes nothing, so the same block serves
                // both cases.
                await using (contextLock)
                {
                    var handler = MagicUrlService.GetMagicUrlHandler(magicUrl);

                    // State is read again under the lock because a concurrent call may have used
                    // the link while this one was waiting.
                    if (await MagicUrlService.IsMagicUrlWithHandlerUsedAsync(context, magicUrl, ct).ConfigureAwait(false))
                    {
                        var redirectRepeatUrl = await handler.GetRepeatUrl(context, ct).ConfigureAwait(false);
                        var notificationRepeatMessage = await handler.GetRepeatMessage(context, ct).ConfigureAwait(false);
                        return (redirectRepeatUrl, notificationRepeatMessage);
                    }

                    if (MagicUrlService.IsMagicUrlWithHandlerExpired(magicUrl))
                    {
                        var redirectExpireUrl = await handler.GetExpiredUrl(context, ct).ConfigureAwait(false);
                        var redirectExpireMessage = await handler.GetExpiredMessage(context, ct).ConfigureAwait(false);
                        return (redirectExpireUrl, redirectExpireMessage);
                    }

                    // The caller's User-Agent and IP are handed to the handler as web data.
                    var requestData = CollectWebData(Request);
                    var result = await handler.WebHandleAsync(context, magicUrl, ct, webData: requestData).ConfigureAwait(false);
                    if (result.Ok)
                    {

                        // The link is marked used only after a successful run; a failed run leaves
                        // it unused, so a later call runs the handler again.
                        await magicUrl.UsedAsync(context, ct).ConfigureAwait(false);

                        // A redirect named in the handler's result takes precedence over the
                        // handler's configured success URL.
                        var redirectUrl = result.ReDirectTo.IsNotEmpty() ? result.ReDirectTo : await handler.GetSuccessUrl(context, ct).ConfigureAwait(false);

                        var message = await handler.GetSuccessMessage(context, ct).ConfigureAwait(false);
                        return (redirectUrl, message);
                    }
                        
                    // On failure, the result description goes to SendErrorEmailIfNeed before the
                    // error URL and message are returned.
                    await handler.SendErrorEmailIfNeed(context, result.ResultDescription, ct).ConfigureAwait(false);
                    var redirectErrorUrl = await handler.GetErrorUrl(context, ct).ConfigureAwait(false);
                    var redirectErrorMessage = await handler.GetErrorMessage(context, ct).ConfigureAwait(false);
                    return (redirectErrorUrl, redirectErrorMessage);
                }
            }
        }

        /// <summary>
        /// A missing User-Agent header gives an empty string, because the header values are
        /// converted with ToString.
        /// </summary>
        private static Dictionary<string, string> CollectWebData(HttpRequest request)
        {
            return new Dictionary<string, string>
            {
                { HeaderNames.UserAgent, request.Headers[HeaderNames.UserAgent].ToString() },
                { "IP", request.GetClientIP() }
            };
        }
    }
}
