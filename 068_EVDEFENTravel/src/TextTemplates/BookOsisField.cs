using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    /// Outputs the booking's ZENBEVIA strings: the raw collection for CSV, joined text for other
    /// outputs.
    /// </summary>
    class BookOsisField : SpotVariable
    {
        public BookOsisField()
            : base(new[]{"PNR", "PNR (ticket processing)"}, "OSIs", "OSIs messages", true, "3.95")
        {
        }

        public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var book = FindObject(typeof (GdsBooking), data) as GdsBooking;
            if (book != null)
            {
                if (outType == OutputTypeEnum.CSV)
                {
                    // CSV gets the collection itself so each ZENBEVIA can become its own value.
                    return Task.FromResult<object>(book.ZenbeviaStrings);
                }
                else
                    return Task.FromResult<object>(string.Join(outType == OutputTypeEnum.HTML ? "&nbsp;<br />" : "\n", book.ZenbeviaStrings));
            }
            else
                return Task.FromResult<object>(null);
        }
    }
}
