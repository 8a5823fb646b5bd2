#region

using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;

#endregion

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public static partial class UniversalRecordProcessor
    {
    }
}
