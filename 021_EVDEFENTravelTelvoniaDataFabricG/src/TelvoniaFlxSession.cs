using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Uses the TelvoniaNDC1F GDS type, the same type the dry-run message in the order-change check
/// refers to.
/// </summary>
[Obsolete("unused")]
public class TelvoniaFlxSession: TelvoniaSession
{
    public TelvoniaFlxSession()
    {
    }

    public override GdsEnum GDSType => GdsEnum.TelvoniaNDC1F;
    public override string MineSignature => "6AC835BD-9001-40BD-9B02-1AC7709062E9";
}
