namespace EVDEFEN.Travel.DataFabric.Gds;

public partial class GdsSession
{
    /// <summary>
    /// One ZENBEVIA to write: the carrier it is addressed to (e.g. "YY" for all) and its text.
    /// </summary>
    public class WriteZenbeviaData
    {
        public WriteZenbeviaData(string carrierCode, string zenbeviaText)
        {
            CarrierCode = carrierCode;
            ZenbeviaText = zenbeviaText;
        }

        public string CarrierCode { get; }

        public string ZenbeviaText { get; }
    }
}
