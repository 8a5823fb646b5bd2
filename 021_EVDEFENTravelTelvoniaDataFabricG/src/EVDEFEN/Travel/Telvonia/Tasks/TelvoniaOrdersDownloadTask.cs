using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Telvonia.Tasks;

/// <summary>
/// Sent by TelvoniaOrdersLoadAction after it has listed new orders: reads the bookings of the
/// listed orders from Telvonia.
/// </summary>
public class TelvoniaOrdersDownloadTask : TaskBase
{
    public TelvoniaOrdersDownloadTask() : base(typeof(TelvoniaOrdersDownloadAction))
    {
    }

    public override string Description => "Download orders from Telvonia";
}
