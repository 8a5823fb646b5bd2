namespace EVDEFEN.Travel.DataFabric;

public class GdsSplitCheckPricing
{
}
