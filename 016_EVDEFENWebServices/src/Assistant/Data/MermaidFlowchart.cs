using System.Collections.Generic;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.Assistant.Data
{
	/// <summary>
	/// A scheme drawn as a Mermaid flowchart: View is the Mermaid text and StepMap gives the step
	/// behind each node id of the text.
	/// </summary>
	public class MermaidFlowchart
	{
		public Dictionary<string, Step> StepMap { get; set; } = new();

		public string View { get; set; }

		/// <summary>
		/// The Mermaid text, as put into a prompt.
		/// </summary>
		public override string ToString() => View ?? "";
	}
}
