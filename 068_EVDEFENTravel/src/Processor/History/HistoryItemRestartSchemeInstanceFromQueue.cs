/*
 * Records and renders a history event for a scheme instance restarted from a GDS queue candidate
 * selector. Event stores the scheme's identity, the selector's id, name and details text, and the
 * last queue placement of its current session, if any. ShowTitle names the placement, scheme and
 * version, and ShowDetails returns the stored selector details.
 */
using System;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.History
{
	/// <summary>
	/// Restart scheme instance by initializer event
	/// </summary>
	public class HistoryItemRestartSchemeInstanceFromQueue : HistoryItemBase
	{
		const int Id = 1208;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <inheritdoc />
		public HistoryItemRestartSchemeInstanceFromQueue() 
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		/// <summary/>
		public static void Event(DataContext context, SchemeInstance instance, GdsQueueCandidateSelector selector, Scheme scheme)
		{
			// The placement is read only when the selector's current session is a
			// GdsQueueCandidateSelectorSession; any other session leaves PlacementId null. The
			// Creator scheme fields in Data are not set here.
			Event(context, Id, WorkHistoryItemClassEnum.Info, instance, scheme.GetType(), scheme.Id, scheme.Name, null, new Data
			{
				SchemeName = scheme?.Name,
				SchemeVersion = scheme?.VersionNumber ?? -1,
				SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
				SelectorGuid = selector.Id,
				SelectorName = selector.DisplayName,
				CreatorDetails = selector.DetailsInfo,
				PlacementId = (selector.CurrentSession as GdsQueueCandidateSelectorSession)?.LastPlacement
			});
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With a null payload or placement the quoted parts stay empty, for example "Restarted
			// by GDS queue "" of scheme "" v.".
			return $"Restarted by GDS queue \"{data?.PlacementId?.ToString()}\" of scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The details are just the selector's stored details text, or null if the event has no
			// payload.
			return data?.CreatorDetails;
		}
		
		[UsedImplicitly]
		public class Data
		{
			public string SchemeName { get; set; }
			public int SchemeVersion { get; set; }
			public Guid SchemeGuid { get; set; }
			public Guid SelectorGuid { get; set; }
			public string SelectorName { get; set; }
			public string CreatorSchemeName { get; set; }
			public int CreatorSchemeVersion { get; set; }
			public Guid CreatorSchemeGuid { get; set; }
			public string CreatorDetails { get; set; }
			public GdsQueuePlacementId PlacementId { get; set; }
		}
	}
}
