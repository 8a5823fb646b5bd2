namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<SoapWebServices.Telvonia.Ndc.OrderViewRS>
    {
    }
}
