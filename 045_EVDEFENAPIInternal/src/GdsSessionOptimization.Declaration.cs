using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal;

public abstract partial class GdsSessionOptimization : GdsSession
{
}
