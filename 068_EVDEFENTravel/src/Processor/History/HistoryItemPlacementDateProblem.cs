/*
 * Records and renders a history event for a scheme instance whose queue placement date could not
 * be determined. RecordAsync resolves the instance's scheme, stores its name, version and guid
 * with the main item id and the distinct queue numbers of the problem placements, and writes them
 * under this class's id. ShowTitle and ShowDetails read the payload back and choose their text by
 * whether queue numbers were stored at all.
 */
using JetBrains.Annotations;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History
{
	/// <summary>
	/// Placement date detection problem
	/// </summary>
	public class HistoryItemPlacementDateProblem : HistoryItemBase
	{
		const int Id = 1301;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <inheritdoc />
		public HistoryItemPlacementDateProblem() 
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		/// <summary/>
		public static Task<HistoryEvent> RecordAsync(DataContext context, SchemeInstance instance, GdsQueuePlacementId[] problemPlacements = null, CancellationToken ct = default)
		{
			// The scheme may be null; the payload then gets version -1 and Guid.Empty instead of
			// real values.
			var scheme = instance.GetScheme(context);
			// Null problemPlacements leaves QueueNumbers null, while an empty array stores an
			// empty list; OfType<int> drops null queue numbers and Distinct removes repeats, so
			// queues 5, null, 5 and 7 become [5, 7].
			return RecordAsync(context, Id, ItemClass, null, new Data
			{
				SchemeName = scheme?.Name,
				SchemeVersion = scheme?.VersionNumber ?? -1,
				SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
				MainItemId = instance.MainItemId,
				QueueNumbers = problemPlacements?.Select(x => x.QueueNumber).OfType<int>().Distinct().ToArray()
			}, ct);
		}



		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A null payload or null queue list both mean no queues were passed, so the title says
			// so instead of reporting a problem.
			if(data?.QueueNumbers == null) return $"No queues info received for checking";
			return $"Queue placement date detection problem";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if(data == null) return null;
			if(data.QueueNumbers == null)
			{
				return $"No queues info received for checking";
			}
			// An empty stored list still reaches this line and prints a header with no queue
			// numbers after it.
			return $"Problem with placement date detection for queues:\n {string.Join(", ", data.QueueNumbers)}";
		}

		
		[UsedImplicitly]
		public class Data
		{
			public string SchemeName { get; set; }
			public int SchemeVersion { get; set; }
			public Guid SchemeGuid { get; set; }
			public string MainItemId { get; set; }
			public int[] QueueNumbers { get; set; }
		}
	}
}
