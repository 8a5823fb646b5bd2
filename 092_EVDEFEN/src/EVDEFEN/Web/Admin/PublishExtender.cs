using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace EVDEFEN.Web.Admin
{
    /// <summary>
    /// Extends IHtmlHelper with EVDEFEN custom methods.
    /// </summary>
    public static class PublishExtender 
    {
        #region Public

            /// <summary>
            /// Always returns true, whatever the helper or view.
            /// </summary>
            public static bool IsPublish(this IHtmlHelper htmlHelper)
            {
                return true;
            }

            /// <summary>
            /// The attribute class="<paramref name="className"/>" when <paramref name="condition"/>
            /// holds, else nothing.
            /// </summary>
            public static IHtmlContent Class(this IHtmlHelper htmlHelper, bool condition, string className)
            {
                return condition ? new HtmlString($"class=\"{HtmlEncoder.Default.Encode(className)}\"") : HtmlString.Empty;
            }
        #endregion

    }
}
