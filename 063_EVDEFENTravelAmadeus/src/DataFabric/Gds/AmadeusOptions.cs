namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// Amadeus segment status codes the session treats as acceptable.
    /// </summary>
    public static class AmadeusOptions
    {
        /// <summary>Holds confirmed.</summary>
        public const string CONFIRMED = "HK";

        /// <summary>Held on the waiting list.</summary>
        public const string WAITING = "HL";
    }
}
