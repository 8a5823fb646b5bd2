/*
 * A GDS configuration that binds IxtarelSession as the session type and passes the IPCC and two
 * fixed spans, 15 and 12 minutes, to the base.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Ixtarel;

public class IxtarelConfiguration : GdsConfiguration
{
    public IxtarelConfiguration(string ipcc) :
        base(typeof(IxtarelSession), ipcc, TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(12))
    {
    }

    public string ClientUrl { get; private set; }
    public Dictionary<string, string> HomePlaces { get; private set; }

    public string BaseUrl { get; private set; }

    protected override string OnGenerateConversationId()
    {
        // Has the form yyyyMMdd-HHmmss-fffffff@ClientUrl, a UTC timestamp down to 100-nanosecond
        // ticks.
        return
            $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}@{ClientUrl}";
    }
}
