namespace EVDEFEN.Travel.DataFabric.Gds;

public class FindBetterValueConditions
{
}
