/*
 * Same shape as the Flx configuration but bound to TelvoniaNdcSession, and its conversation IDs
 * end in @NDC1F.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class TelvoniaNdcConfiguration : GdsConfiguration
{
    public TelvoniaNdcConfiguration(string ipcc, Dictionary<string, string> homePlaces = null)
        : base(typeof(TelvoniaNdcSession), ipcc, TimeSpan.FromMinutes(15d), TimeSpan.FromMinutes(12d), null)
    {
        HomePlaces = homePlaces ?? [];
    }

    public Dictionary<string, string> HomePlaces { get; private set; }

    /// <summary>
    /// The fixed-width UTC timestamp makes these IDs sort in time order as plain strings.
    /// </summary>
    protected override string OnGenerateConversationId()
        => $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}@NDC1F";
}
