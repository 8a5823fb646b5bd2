/*
 * Settings for the unused tickets page; the page size defaults to 50 and can be changed.
 */
namespace EVDEFEN.Web.Services.Data
{
    public class UnusedTicketsPageSettings
    {
        private const int DEFAULT_PAGE_SIZE = 50;

        public UnusedTicketsPageSettings()
        {
            PageSize = DEFAULT_PAGE_SIZE;
        }

        public int PageSize { get; set; }
    }
}
