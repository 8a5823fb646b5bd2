/*
 * Declares InstanceStarter, which only holds a Serilog logger bound to its own type and a
 * parameterless constructor that does nothing.
 */
using BrivoLio;
using EVDEFEN.Processor;
using BrivoLio.Settings;
using Serilog;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Incidents;
using System.Xml.Serialization;

namespace EVDEFEN.Travel.Processor.WF
{
    public class InstanceStarter
    {
        private readonly ILogger _logger = Log.ForContext<InstanceStarter>();

        public InstanceStarter()
        {
        }
    }
}
