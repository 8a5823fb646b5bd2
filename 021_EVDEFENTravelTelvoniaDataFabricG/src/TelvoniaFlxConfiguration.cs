/*
 * Configures Telvonia Flx sessions, giving the base configuration the IPCC and 15- and 12-minute
 * time spans. It also takes an optional home-place map and produces conversation IDs stamped with
 * UTC time.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class TelvoniaFlxConfiguration : GdsConfiguration
{
    public TelvoniaFlxConfiguration(string ipcc, Dictionary<string, string> homePlaces = null)
        : base(typeof(TelvoniaFlxSession), ipcc, TimeSpan.FromMinutes(15d), TimeSpan.FromMinutes(12d), null)
    {
        // A null map is replaced by an empty dictionary, so HomePlaces is never null.
        HomePlaces = homePlaces ?? [];
    }

    public Dictionary<string, string> HomePlaces { get; private set; }

    /// <summary>
    /// Built from UTC time to ten-millionths of a second, e.g. 20240101-120000-0000000@Telvonia.
    /// </summary>
    protected override string OnGenerateConversationId()
        => $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}@Telvonia";
}
