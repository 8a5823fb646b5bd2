using EVDEFEN.API.Internal;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<webservices.sabre.TravelItineraryReadRS>
    {
    }
}
