/*
 * Builds meta-info for the single scheme named by the work item's main item. The item's type must
 * be Scheme, and its id must be non-blank and parse as a Guid. Any other case sets ErrorInfo and
 * ends in Error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.SchemeMeta
{
	public class BuildMetaSchemeAction : ActionBase
	{
		public BuildMetaSchemeAction()
			: base(typeof(ActionResultAnswer))
		{
		}


		protected override string DefaultTitle => "Build meta-info for scheme";
		public override bool HasProperties => false;


		public override async Task<ActionStateEnum> OnDoActionAsync(
			ActionResultAnswer result,
			DataContext context,
			CancellationToken ct)
		{
			var workItem = result.WorkItem;
			if (workItem.MainItemType != typeof(Scheme))
			{
				result.ErrorInfo = @"Wrong type: " + workItem.MainItemTypeName;
				return ActionStateEnum.Error;
			}

			var schemeId = workItem.MainItemId;
			// Blank ids are rejected before parsing, so a missing id gets a different message from
			// a malformed one.
			if (string.IsNullOrWhiteSpace(schemeId))
			{
				result.ErrorInfo = @"The processing scheme is not specified.";
				return ActionStateEnum.Error;
			}

			if (!Guid.TryParse(schemeId, out var schemeGuid))
			{
				result.ErrorInfo = @"Wrong scheme Id: " + schemeId;
				return ActionStateEnum.Error;
			}

			// Once the build completes, the action reports Ready.
			var buildResult = await MetaScheme.BuildAsync(context, schemeGuid, ct);

			return ActionStateEnum.Ready;
		}
	}


}
