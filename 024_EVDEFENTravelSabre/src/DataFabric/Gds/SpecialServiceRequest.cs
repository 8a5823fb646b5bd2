/*
 * Plain data holder for one special service request: code, segment and name numbers, text, and two
 * flags.
 */
namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public class SpecialServiceRequest
    {
        public string SSRCode { get; set; }
        public string SegmentNumber { get; set; }
        public decimal NameNumber { get; set; }
        public virtual string Text { get; set; }
        public bool ForAFX { get; set; }
        public bool ForGFX { get; set; }
    }
}
