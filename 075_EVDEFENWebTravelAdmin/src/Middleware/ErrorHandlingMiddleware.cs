/*
 * Wraps the rest of the pipeline so that any unhandled exception is logged and turned into a JSON
 * response. That response always has status 500 and a body of the form {"error": "<message>"}.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace EVDEFEN.Web.TravelAdmin.Middleware
{
    public sealed class ErrorHandlingMiddleware
    {
        // ----------------------------------------------------------------------------

        // Member variables
        private readonly RequestDelegate _next;
        private readonly ILogger<ErrorHandlingMiddleware> _logger;

        public ErrorHandlingMiddleware(RequestDelegate next, ILogger<ErrorHandlingMiddleware> logger)
        {
            _next = next;
            _logger = logger;
        }

        // Methods

        public async Task Invoke(HttpContext context)
        {
            try
            {
                await _next.Invoke(context);
            }
            catch (Exception ex)
            {
                // The path plus query string identifies which request failed in the log entry.
                _logger.LogError(ex, "Request \"{Request}\" is failed", context.Request.Path + context.Request.QueryString);
                
                await HandleExceptionAsync(context, ex);
            }
        }

        /// <summary>
        /// Every exception type maps to 500; nothing in the exception changes the status.
        /// </summary>
        private static Task HandleExceptionAsync(HttpContext context, Exception exception)
        {
            var status = HttpStatusCode.InternalServerError;

            var result = JsonConvert.SerializeObject(new { error = exception.Message });
            // Content type and status can only be set while the response has not started; once
            // headers have gone out, they can no longer change.
            context.Response.ContentType = "application/json";
            context.Response.StatusCode = (int)status;
            return context.Response.WriteAsync(result);
        }
    }
}
