using Newtonsoft.Json;
using Serilog;
using Serilog.Events;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Diagnostic;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Instance is zero, so a default value reads events of the single instance only.
    /// </summary>
    public enum EventsSourceEnum
    {
        /// <summary>
        /// Events of single instance (when entity is a key of instance). 
        /// </summary>
        Instance = 0,

        /// <summary>
        /// All events with specified PNR content. 
        /// </summary>
        AllPnrInstances = 1
    }

}
