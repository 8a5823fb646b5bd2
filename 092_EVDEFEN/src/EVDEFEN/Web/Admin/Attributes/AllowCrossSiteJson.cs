using Microsoft.AspNetCore.Mvc.Filters;

namespace EVDEFEN.Web.Admin.Attributes
{
    /// <summary>
    /// Lets pages of other sites read the JSON answer.
    /// </summary>
    public class AllowCrossSiteJson : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            context.HttpContext.Response.Headers["Access-Control-Allow-Origin"] = "*";
        }
    }
}
