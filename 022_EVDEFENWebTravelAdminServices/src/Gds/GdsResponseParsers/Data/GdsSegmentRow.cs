/*
 * One numbered itinerary row with its number, its main text and the continuation lines that
 * followed it, starting empty.
 */
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data
{
    public class GdsSegmentRow
    {
        public int Number { get; set; }

        public string Row { get; set; }

        public IList<string> Additions { get; set; }

        public GdsSegmentRow(int number, string row)
        {
            Number = number;
            Row = row;
            Additions = new List<string>();
        }
    }
}
