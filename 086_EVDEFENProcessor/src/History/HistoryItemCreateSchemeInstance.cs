/*
 * Records the creation of a scheme instance from one of two origins: a candidate selector of a
 * scheme, or another scheme instance acting as creator. Both Event overloads pass the scheme's
 * type, persistent Id and name as the event's source and store a Data snapshot. The selector
 * overload fills SelectorGuid and SelectorName. The creator overload fills the Creator fields
 * instead. ShowTitle tells the two apart by whether SelectorName is set.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemCreateSchemeInstance : HistoryItemBase
{
	private const int Id = 1000;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemCreateSchemeInstance(): base(Id, ItemClass)
	{
	}

	public class Data
	{
		public required string SchemeName { get; set; }
		public int SchemeVersion { get; set; }
		public Guid SchemeGuid { get; set; }
		public Guid SelectorGuid { get; set; }
		public string SelectorName { get; set; }
		public string CreatorSchemeName { get; set; }
		public int CreatorSchemeVersion { get; set; }
		public Guid CreatorSchemeGuid { get; set; }
		public string CreatorDetails { get; set; }
	}

	public static void Event(DataContext context, SchemeInstance instance, CandidateSelector selector, Scheme scheme)
	{
		// The scheme is cast to PersistentObject to take its persistent Id as the event's source
		// identifier; the selector's DetailsInfo goes into CreatorDetails.
		Event(context, Id, ItemClass, instance, scheme.GetType(), ((PersistentObject)scheme).Id, scheme.Name, null,
			new Data
			{
				SchemeName = scheme.Name,
				SchemeVersion = scheme.VersionNumber,
				SchemeGuid = scheme.SchemeGuid,
				SelectorGuid = selector.Id,
				SelectorName = selector.DisplayName,
				CreatorDetails = selector.DetailsInfo
			});
	}

	public static void Event(DataContext context, SchemeInstance instance, Scheme scheme, SchemeInstance creator, string creatorDetails)
	{
		// A null creator leaves creatorScheme null; the fields below then fall back to a null
		// name, version -1 and Guid.Empty.
		var creatorScheme = creator?.GetScheme(context);

		Event(context, Id, ItemClass, instance, scheme.GetType(), ((PersistentObject)scheme).Id, scheme.Name, null,
			new Data
			{
				SchemeName = scheme.Name,
				SchemeVersion = scheme.VersionNumber,
				SchemeGuid = scheme.SchemeGuid,
				CreatorSchemeName = creatorScheme?.Name,
				CreatorSchemeVersion = creatorScheme?.VersionNumber ?? -1,
				CreatorSchemeGuid = creatorScheme?.SchemeGuid ?? Guid.Empty,
				CreatorDetails = creatorDetails
			});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// If the selector had no DisplayName, the entry takes the creator wording with an empty
		// creator name and version 0, since the selector overload leaves those fields unset.
		return data?.SelectorName != null
			? $"Created by \"{data.SelectorName}\" of scheme \"{data.SchemeName}\" v.{data.SchemeVersion}"
			: $"Created by scheme \"{data?.CreatorSchemeName}\" v.{data?.CreatorSchemeVersion} for scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return data?.CreatorDetails;
	}
}
