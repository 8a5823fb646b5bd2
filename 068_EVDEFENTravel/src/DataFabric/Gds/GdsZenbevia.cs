using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// One ZENBEVIA (other service information) line of a booking: the carrier it is addressed to
    /// and its text. Kept as JSON in the booking's ZENBEVIA column.
    /// </summary>
    public class GdsZenbevia
    {
        [JsonConstructor]
        public GdsZenbevia(string carrier, string text)
        {
            Carrier = carrier;
            Text = text;
        }

        public string Carrier { get; }
        public string Text { get; }

        public override string ToString() => $"{Carrier} {Text}";
    }
}
