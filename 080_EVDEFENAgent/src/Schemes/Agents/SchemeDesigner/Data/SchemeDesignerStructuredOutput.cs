/*
 * Structured reply of the scheme designer: flowchart text plus step objects held as raw JSON.
 */
using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Data;

namespace EVDEFEN.Agent.Schemes.Agents.SchemeDesigner.Data
{
    public class SchemeDesignerStructuredOutput : NeuroAgentStructuredOutput
    {
        public string? Flowchart { get; set; }
        public JObject[]? Steps { get; set; }
    }
}
