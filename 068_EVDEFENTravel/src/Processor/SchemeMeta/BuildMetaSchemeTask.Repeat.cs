/*
 * Queues a BuildMetaSchemeAction run for one scheme. RequestAsync turns the Guid into a full
 * object id tied to the Scheme type and starts a fresh task instance at high priority. It reports
 * true only when RunAsync yields a non-null instance.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Processor.SchemeMeta
{
	public class BuildMetaSchemeTask : TaskBase
	{
		public BuildMetaSchemeTask()
			: base(typeof(BuildMetaSchemeAction))
		{
		}


		public override string Description => "Build meta-info for scheme";


		public static async Task<bool> RequestAsync(
			DataContext context,
			string userName,
			Guid schemeGuid,
			CancellationToken ct)
		{
			var fullId = ObjectFabric.MakeFullId(typeof(Scheme), schemeGuid.ToString());
			var task = new BuildMetaSchemeTask();
			var instance = await task.RunAsync(context, userName, fullId, ct, JobPriorityEnum.High).ConfigureAwait(false);
			return instance is not null;
		}
	}
}
