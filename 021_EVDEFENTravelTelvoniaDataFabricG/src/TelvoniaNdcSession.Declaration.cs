using SoapWebServices.Telvonia.Ndc;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Session for working with Telvonia using the NDC standard.
/// </summary>
public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
{
}
