using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    /// <summary>
    /// Ends the transaction and retrieves the booking again ("ER"); Apollo answers the way Galileo
    /// does.
    /// </summary>
    public class CrypticCommitFunction : Galileo.CrypticCommitFunction
    {
        public CrypticCommitFunction(UapiSessionBase session) : base(session)
        {
        }
    }
}
