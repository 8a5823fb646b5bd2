/*
 * Holds one numbered itinerary row: its number, the text after the number and the continuation
 * lines collected beneath it.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data
{
    public class GdsSegmentRow
    {
        public GdsSegmentRow(int number, string row)
        {
            Number = number;
            Row = row;
            Additions = new List<string>();
        }

        public int Number { get; set; }
        public string Row { get; set; }
        public IList<string> Additions { get; set; }
    }
}
