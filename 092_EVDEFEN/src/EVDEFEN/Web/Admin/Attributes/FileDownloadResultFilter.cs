using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace EVDEFEN.Web.Admin.Attributes
{
    /// <summary>
    /// Sets the fileDownload cookie on a file answer, which the page's script checks to tell that
    /// the download has started.
    /// </summary>
    public class FileDownloadResultFilter : ActionFilterAttribute
    {
        public override void OnResultExecuting(ResultExecutingContext context)
        {
            if (context.Result is FileResult)
                context.HttpContext.Response.Cookies.Append("fileDownload", "true", new CookieOptions { Path = "/" });
        }
    }
}
