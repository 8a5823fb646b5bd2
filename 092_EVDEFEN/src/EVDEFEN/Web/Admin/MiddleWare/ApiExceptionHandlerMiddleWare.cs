/*
 * Wraps the rest of the pipeline and catches any exception thrown downstream. It logs the
 * exception with the request path. If the resolved controller name matches a shared pattern, it
 * answers with a JSON error body; otherwise it redirects to a fixed error page.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Threading.Tasks;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Web.Services.Extensions;

namespace EVDEFEN.Web.Admin.MiddleWare
{
    public class ApiExceptionHandlerMiddleWare
    {
        private readonly RequestDelegate _next;

        private readonly ILogger<ApiExceptionHandlerMiddleWare> _logger;

        public ApiExceptionHandlerMiddleWare(RequestDelegate next,
            ILogger<ApiExceptionHandlerMiddleWare> logger)
        {
            _next = next;
            _logger = logger;
        }

        /// <summary>
        /// Handles any unhandled exceptions that get thrown from controllers.
        /// </summary>
        /// <param name="context"></param>
        public async Task Invoke(HttpContext context)
        {
            try
            {
                await _next.Invoke(context);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Exception on {Path}: {Error}", context.Request.Path.ToString(), Utils.GetOriginalExceptionMessage(exception));

                string controllerName = context.GetControllerName();
                // Controllers matching the pattern get a readable JSON error; every other request
                // is redirected to the error page instead.
                if (RegexHelper.ControllerName.IsMatch(controllerName))
                {
                    await HandleAjaxExceptionAsync(context, exception)
                        .ConfigureAwait(false);
                }
                else
                {
                    context.Response.Redirect("/en-GB/error");
                }
            }
        }

        private static Task HandleAjaxExceptionAsync(HttpContext context, Exception exception)
        {
            context.Response.ContentType = "application/json";

            // A ClientException maps to 400 and anything else to 500. The body repeats that code
            // beside the exception message, e.g. {"Code":400,"Message":"..."}.
            int code = exception is ClientException ? (int)HttpStatusCode.BadRequest : (int)HttpStatusCode.InternalServerError;
            var wrapped = new { Code = code, Message = exception.Message };
            string responseText = JsonConvert.SerializeObject(wrapped);
            context.Response.ContentType = "application/json";
            context.Response.StatusCode = code; // use 400 or 500; no matters

            return context.Response.WriteAsync(responseText);
        }
    }
}
