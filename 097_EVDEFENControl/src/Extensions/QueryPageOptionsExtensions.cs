/*
 * Keeps a 1-based page index on a page that still has items after the item total changes.
 */
using BootstrapBlazor.Components;

namespace EVDEFEN.Control.Extensions
{
    public static class QueryPageOptionsExtensions
    {
        public static void FixPageIndex(this QueryPageOptions options, int totalItems)
        {
            if (totalItems <= 0 || options.PageItems >= totalItems || options.PageItems <= 0)
            {
                options.PageIndex = 1;
            }
            else if ((options.PageIndex - 1) * options.PageItems < totalItems)
            {
                return;
            }
            else
            {
                // Rounds up to the last page: 45 items at 10 per page, from page 7, gives page 5,
                // while 40 items gives page 4.
                var modulo = totalItems % options.PageItems;
                if (modulo == 0)
                    options.PageIndex = totalItems / options.PageItems;
                else
                    options.PageIndex = totalItems / options.PageItems + 1;
            }
        }
    }
}
