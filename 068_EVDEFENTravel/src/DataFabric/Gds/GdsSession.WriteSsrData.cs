using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds;

public partial class GdsSession
{
    /// <summary>
    /// One SSR to write: the carrier it is addressed to (e.g. "YY" for all), the SSR type
    /// (e.g. "CTCE", "CTCM"), its free text and the passengers/segments it refers to.
    /// </summary>
    public class WriteSsrData
    {
        [JsonConstructor]
        public WriteSsrData(string carrierCode, string ssrType, string ssrText, GdsReference[] references)
        {
            CarrierCode = carrierCode;
            SsrType = ssrType;
            SsrText = ssrText;
            References = references ?? [];
        }

        public string CarrierCode { get; }

        public string SsrType { get; }

        public string SsrText { get; }

        public GdsReference[] References { get; }
    }
}
