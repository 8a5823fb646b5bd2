/*
 * Goes through the schemes returned by Scheme.GetAllLastVersionsExceptDrafts and, for each scheme,
 * queues a high-priority single-scheme build through BuildMetaSchemeTask.RequestAsync unless
 * recent meta-info already exists. A request that fails is only logged, so the loop keeps going
 * and the action still returns Ready.
 */
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Messaging.Msg;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.SchemeMeta
{
	public class BuildAllMetaSchemesAction : ActionBase
	{
		public BuildAllMetaSchemesAction()
			: base(typeof(ActionResultAnswer))
		{
		}


		protected override string DefaultTitle => "Check and build meta-info for all schemes";
		public override bool HasProperties => false;


		public override async Task<ActionStateEnum> OnDoActionAsync(
			ActionResultAnswer result,
			DataContext context,
			CancellationToken ct)
		{
			var schemes = Scheme.GetAllLastVersionsExceptDrafts(context, false);

			foreach (var scheme in schemes)
			{
				// Cancellation is checked between schemes, so a cancel stops the loop before the
				// next lookup and request.
				ct.ThrowIfCancellationRequested();
				var meta = await MetaScheme.GetMetaInfoAsync(context, scheme.SchemeGuid, scheme.VersionNumber, ct);
				// Missing meta-info, or meta-info last saved at or before the fixed cutoff, leads
				// to a rebuild request.
				if (meta is not null && meta.LastSave > new DateTime(2024, 2, 1, 17, 45, 0)) continue;
				// The action's Title is passed as the requesting user name.
				if (await BuildMetaSchemeTask.RequestAsync(context, Title, scheme.SchemeGuid, ct))
					Logger.Information(@"BuildMetaSchemeTask is requested for {SchemeName} ({SchemeGuid})", scheme.Name, scheme.SchemeGuid);
				else
					Logger.Warning(@"BuildMetaSchemeTask is not requested for {SchemeName} ({SchemeGuid})", scheme.Name, scheme.SchemeGuid);
			}

			return ActionStateEnum.Ready;
		}
	}
}
