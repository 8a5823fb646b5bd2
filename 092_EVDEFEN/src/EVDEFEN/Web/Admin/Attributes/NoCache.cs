using Microsoft.AspNetCore.Mvc.Filters;

namespace EVDEFEN.Web.Admin.Attributes
{
    /// <summary>
    /// Tells browsers and proxies not to keep the answer.
    /// </summary>
    public class NoCache : ActionFilterAttribute
    {
        public override void OnResultExecuting(ResultExecutingContext context)
        {
            var headers = context.HttpContext.Response.Headers;
            headers["Cache-Control"] = "no-cache, no-store, must-revalidate";
            headers["Pragma"] = "no-cache";
            headers["Expires"] = "0";
        }
    }
}
