using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Filters;

namespace EVDEFEN.Web.Admin.Attributes
{
    /// <summary>
    /// Buffers the request body so that the action can read it again after model binding.
    /// </summary>
    public class EnableBodyRewind : ActionFilterAttribute, IResourceFilter
    {
        public void OnResourceExecuting(ResourceExecutingContext context)
        {
            context.HttpContext.Request.EnableBuffering();
        }

        public void OnResourceExecuted(ResourceExecutedContext context)
        {
        }
    }
}
