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
        #endregion

    }
}
