/*
 * Settings for the tickets page, where the page size starts at 50 unless it is set otherwise.
 */
namespace EVDEFEN.Web.Services.Data
{
    public class TicketsPageSettings
    {
        private const int DEFAULT_PAGE_SIZE = 50;

        public TicketsPageSettings()
        {
            PageSize = DEFAULT_PAGE_SIZE;
        }

        public int PageSize { get; set; }
    }
}
