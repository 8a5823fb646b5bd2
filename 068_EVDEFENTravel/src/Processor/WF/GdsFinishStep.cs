using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Final step: the processing of the instance is finished and the scheme run ends here.
	/// </summary>
	public class GdsFinishStep : TerminateStep
	{
		public override bool HasProperties => false;

		[DataMember(Name = "order")]
		public override int ToolboxOrder => 2;

		public override string Description => "Finishes the processing of the instance.";

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			Title = "Finish";
		}

		/// <summary>
		/// Moves the instance to its final (finished) state and returns no link, which ends the run
		/// loop.
		/// </summary>
		protected override async Task<StepLink> OnMakeStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
		{
			await instance.FinishAsync(context, Title).ConfigureAwait(false);
			return null;
		}
	}
}
