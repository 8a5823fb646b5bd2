namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    /// <summary>
    /// Checks the minimum connecting times with the "DCT" display, read as on Galileo.
    /// </summary>
    public class CrypticCheckMinimumConnectingTimeFunction : Galileo.CrypticCheckMinimumConnectingTimeFunction
    {
        public CrypticCheckMinimumConnectingTimeFunction(UapiSessionBase session) : base(session)
        {
        }
    }
}
