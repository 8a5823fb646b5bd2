/*
 * View model carrying a single background colour string.
 */
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Admin.Models.MagicUrls
{
    public class MagicUrlModel
    {
        public string BackgroundColor { get; set; }       
    }
}
