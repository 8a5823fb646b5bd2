using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Services.Schemes
{
	/// <summary>
	/// Loads scheme versions. A scheme is stored once per version, keyed by its Guid ("Id") and
	/// version number ("Version").
	/// </summary>
	public static class SchemeService
	{
		/// <summary>
		/// Loads one scheme version by its version id, read-only; null when there is none.
		/// </summary>
		public static Scheme Load(string schemeVersionId, DataContext context)
		{
			return Scheme.Load(schemeVersionId, context, false, null);
		}

		/// <summary>
		/// The scheme by id: "&lt;guid&gt;-&lt;version&gt;" gives that version, a plain Guid the
		/// newest one; null when there is none.
		/// </summary>
		/// <summary>
		/// The enabled version of the scheme, else its last activated one; a scheme with neither
		/// throws.
		/// </summary>
		public static async Task<Scheme> GetEnabledOrLastActivatedRequiredAsync(Guid schemeGuid, DataContext context, CancellationToken ct) =>
			await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct).ConfigureAwait(false)
			?? throw new Exception($"Unable to get scheme \"{schemeGuid}\".");

		public static Scheme GetScheme(DataContext context, string schemeId)
		{
			return Scheme.Get(schemeId, context);
		}

		public static Scheme GetDraft(Guid schemeGuid, string author, DataContext context)
		{
			return Scheme.GetDraft(schemeGuid, author, context);
		}

		public static Scheme LoadLastActivated(Guid schemeGuid, DataContext context)
		{
			return Scheme.LoadLastActivated(schemeGuid, context);
		}

		public static Task<Scheme> LoadLastActivatedAsync(Guid schemeGuid, DataContext context, CancellationToken ct)
		{
			return Scheme.LoadLastActivatedAsync(schemeGuid, context, ct);
		}

		/// <summary>
		/// The given version of the scheme; a version that does not exist throws.
		/// </summary>
		public static Scheme GetVersion(Guid schemeGuid, int version, DataContext context)
		{
			var searchParams = new List<BackendParameter>
			{
				new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
				new("Version", version, BackendParameterCompareEnum.EQ)
			};
			var scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>().FirstOrDefault();
			return scheme ?? throw new Exception($"Unable to get version {version} of scheme \"{schemeGuid}\".");
		}

		/// <summary>
		/// The newest version older than the given one, deleted versions included; null when the
		/// given version is the first.
		/// </summary>
		public static Scheme FindPreviousVersion(Guid schemeGuid, int version, DataContext context)
		{
			var searchParams = new List<BackendParameter>
			{
				new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
				new("Version", version, BackendParameterCompareEnum.LT),
				new("Version", "DESC", BackendParameterCompareEnum.Order),
				new(null, 1, BackendParameterCompareEnum.Top)
			};
			return ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>().FirstOrDefault();
		}

		/// <summary>
		/// As FindPreviousVersion, but a missing previous version throws.
		/// </summary>
		public static Scheme GetPreviousVersion(Guid schemeGuid, int version, DataContext context)
		{
			return FindPreviousVersion(schemeGuid, version, context)
				?? throw new Exception($"Scheme \"{schemeGuid}\" has no version before {version}.");
		}

		/// <summary>
		/// Where a scheme version stands against the scheme's last activated version: a deleted
		/// version is Deleted and a draft Draft; the last activated version itself is Active when
		/// enabled and Disabled otherwise; any other version is Old.
		/// </summary>
		public static SchemeVersionState GetSchemeState(Scheme scheme, Scheme actualScheme)
		{
			if (scheme.IsDeleted)
				return SchemeVersionState.Deleted;
			if (scheme.State == SchemeStateEnum.Draft)
				return SchemeVersionState.Draft;
			if (actualScheme != null && actualScheme.SchemeGuid == scheme.SchemeGuid && actualScheme.VersionNumber == scheme.VersionNumber)
				return actualScheme.State == SchemeStateEnum.Enabled ? SchemeVersionState.Active : SchemeVersionState.Disabled;
			return SchemeVersionState.Old;
		}

		/// <summary>
		/// The names of the given schemes (newest version of each), by the id given. Ids of schemes
		/// that are not found are left out.
		/// </summary>
		public static IDictionary<string, string> GetSchemeNames(IEnumerable<string> schemeIds, DataContext context)
		{
			var result = new Dictionary<string, string>();
			foreach (var schemeId in schemeIds.Where(n => !string.IsNullOrWhiteSpace(n)).Distinct())
			{
				if (!Guid.TryParse(schemeId.Length > 36 ? schemeId.Substring(0, 36) : schemeId, out _))
					continue;
				var scheme = Scheme.Get(schemeId, context);
				if (scheme != null)
					result[schemeId] = scheme.Name;
			}
			return result;
		}

		/// <summary>
		/// The display name of every scheme type, by type name.
		/// </summary>
		public static IDictionary<string, string> GetSchemeTypeNames()
		{
			return SchemeType.AllSchemeTypes.ToDictionary(n => n.Name, n => n.DisplayName);
		}

		/// <summary>
		/// All registered scheme types, in registry order.
		/// </summary>
		public static IList<SchemeTypeDto> GetSchemeTypes()
		{
			return SchemeType.AllSchemeTypes
				.Select(n => new SchemeTypeDto { Type = n, Name = n.Name, DisplayName = n.DisplayName })
				.ToList();
		}

		/// <summary>
		/// The newest version of the scheme that is not deleted, drafts included; null when there is none.
		/// </summary>
		public static Scheme LoadLast(Guid schemeGuid, DataContext context)
		{
			return Scheme.LoadLast(schemeGuid, context);
		}

		/// <summary>
		/// The enabled version of the scheme, else its last activated one; null when there is none.
		/// </summary>
		public static Task<Scheme> GetEnabledOrLastActivatedAsync(Guid schemeGuid, DataContext context, CancellationToken ct)
		{
			return Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct);
		}

		/// <summary>
		/// The scheme version (by its version id or Guid), its state against the scheme's actual
		/// version, and when and by whom the newest version of the scheme was saved and activated.
		/// </summary>
		public static SchemeVersionInfo GetVersionInfo(DataContext context, string schemeId)
		{
			var scheme = Scheme.Get(schemeId, context) ?? throw new Exception($"Unable to get scheme \"{schemeId}\".");
			var last = Scheme.LoadLast(scheme.SchemeGuid, context) ?? scheme;
			var actual = Scheme.GetEnabledOrLastActivated(scheme.SchemeGuid, context);
			return new SchemeVersionInfo
			{
				SchemeName = scheme.Name, SchemeTypeName = scheme.SchemeTypeName, Created = scheme.Created, LastSaved = scheme.LastSave,
				Author = scheme.Author, State = GetSchemeState(scheme, actual), SchemeHasHistory = last.VersionNumber > 1,
				SchemeHasDraft = last.State == SchemeStateEnum.Draft, LastVersionId = last.Id, LastVersionActivated = last.Activated,
				LastVersionActivatedBy = last.ActivatedBy, LastVersionLastSaved = last.LastSave, LastVersionLastSavedBy = last.Author, Steps = scheme.Steps
			};
		}

		/// <summary>
		/// The IATA codes of the GDS offices, each once, in code order.
		/// </summary>
		public static async Task<IList<BelbeRix.ListItem>> GetAllOfficeIataCodes(DataContext context, CancellationToken ct)
		{
			var offices = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(new List<BackendParameter>(), context, false, ct).ConfigureAwait(false);
			return offices.Select(n => n.AgentIataCode).Where(n => !string.IsNullOrWhiteSpace(n)).Distinct().OrderBy(n => n)
				.Select(n => new BelbeRix.ListItem { Text = n, Value = n }).ToList();
		}

		/// <summary>
		/// The carriers' codes, with their names as description, in code order.
		/// </summary>
		public static async Task<IList<BelbeRix.ListItem>> GetAllCarrierCodes(DataContext context, CancellationToken ct)
		{
			var carriers = await ObjectFabric.SearchObjectsAsync<Carrier>(new List<BackendParameter>(), context, false, ct).ConfigureAwait(false);
			return carriers.OrderBy(n => n.Code).Select(n => new BelbeRix.ListItem { Text = n.Code, Value = n.Code, Description = n.Name }).ToList();
		}

		/// <summary>
		/// The newest activated version of every scheme that is not deleted, one per scheme.
		/// </summary>
		public static IList<SchemeDto> GetDistinctActivatedSchemeList(DataContext context)
		{
			return GetNewestActivated(context)
				.Select(n => ToSchemeDto(n, new SchemeDto()))
				.OrderBy(n => n.Name)
				.ToList();
		}
		/// <summary>
		/// Loads one scheme version by its version id, for edit by the author when forEdit is set.
		/// </summary>
		public static Scheme Load(string schemeVersionId, DataContext context, bool forEdit, string author)
		{
			return Scheme.Load(schemeVersionId, context, forEdit, author);
		}

		/// <summary>
		/// The enabled schemes (newest version of each), of the given GDS and main item entity; None
		/// takes every GDS or entity.
		/// </summary>
		public static SchemeListItem[] GetActiveSchemeListItems(DataContext context, GdsEnum gdsType = GdsEnum.None, SchemeMainItemEntity schemeEntity = SchemeMainItemEntity.None)
		{
			return GetNewestActivated(context)
				.Where(n => n.State == SchemeStateEnum.Enabled && n.Archived != true)
				.Where(n => gdsType == GdsEnum.None || n.GetGdsType() == gdsType)
				.Where(n => schemeEntity == SchemeMainItemEntity.None || n.GetSchemeMainItemEntity() == schemeEntity)
				.Select(n => ToSchemeDto(n, new SchemeListItem { State = n.State }))
				.OrderBy(n => n.Name)
				.ToArray();
		}

		/// <summary>
		/// Whether any scheme that is not deleted is archived.
		/// </summary>
		public static async Task<bool> IsArchivedSchemesExistAsync(DataContext context, CancellationToken ct)
		{
			var schemes = await ObjectFabric.SearchObjectsAsync<Scheme>(new List<BackendParameter>
			{
				new("Deleted", false, BackendParameterCompareEnum.EQ),
				new("Archived", true, BackendParameterCompareEnum.EQ),
				new(null, 1, BackendParameterCompareEnum.Top)
			}, context, false, ct).ConfigureAwait(false);
			return schemes.Count != 0;
		}

		/// <summary>
		/// Marks every version of the scheme archived, by the user and now.
		/// </summary>
		public static void ArchiveScheme(Guid schemeGuid, DataContext context, string userName)
		{
			SetArchived(schemeGuid, true, userName, context);
		}

		public static void UnarchiveScheme(Guid schemeGuid, DataContext context, string userName)
		{
			SetArchived(schemeGuid, false, userName, context);
		}

		/// <summary>
		/// Archives the schemes of the folder and of its subfolders that are not archived yet; returns their Guids.
		/// </summary>
		public static IList<Guid> ArchiveFolder(int folderId, DataContext context, string userName)
		{
			var changed = GetFolderSchemeGuids(folderId).Where(n => !IsArchived(n, context)).ToList();
			changed.ForEach(n => SetArchived(n, true, userName, context));
			return changed;
		}

		/// <summary>
		/// Unarchives the archived schemes of the folder and of its subfolders; returns their Guids.
		/// </summary>
		public static IList<Guid> UnarchiveFolder(int folderId, DataContext context, string userName)
		{
			var changed = GetFolderSchemeGuids(folderId).Where(n => IsArchived(n, context)).ToList();
			changed.ForEach(n => SetArchived(n, false, userName, context));
			return changed;
		}

		/// <summary>
		/// The archived schemes of the folder and of its subfolders.
		/// </summary>
		public static Task<IList<Guid>> CheckFolderArchivedSchemesAsync(int folderId, DataContext context, CancellationToken ct)
		{
			return Task.FromResult<IList<Guid>>(GetFolderSchemeGuids(folderId).Where(n => IsArchived(n, context)).ToList());
		}

		/// <summary>
		/// The main items and ids of the scheme's paused instances.
		/// </summary>
		public static IList<(string, string)> GetPausedItemIdList(DataContext context, string schemeGuid)
		{
			var connection = ObjectFabric.DefaultDbBackend.CreateConnectionForContext(context);
			using var command = connection.Command("select MainItemId, Id from SchemeInstance where SchemeId = cast(@schemeId as uuid) and State = @state")
				.Parameter("schemeId", Guid.Parse(schemeGuid).ToString())
				.Parameter("state", (int)WorkItemStateEnum.Paused);
			var result = new List<(string, string)>();
			using var reader = command.ExecuteReader();
			while (reader.Read())
				result.Add((reader.IsDBNull(0) ? null : reader.GetString(0), reader.GetGuid(1).ToString()));
			return result;
		}

		/// <summary>
		/// The newest activated version of every scheme that is not deleted.
		/// </summary>
		private static IEnumerable<Scheme> GetNewestActivated(DataContext context)
		{
			return Scheme.GetAllActivated(context)
				.GroupBy(n => n.SchemeGuid)
				.Select(g => g.OrderByDescending(n => n.VersionNumber).First());
		}

		/// <summary>
		/// Fills the list fields of the scheme's DTO (a SchemeDto or a list item deriving from it).
		/// </summary>
		private static T ToSchemeDto<T>(Scheme scheme, T dto) where T : SchemeDto
		{
			dto.Id = scheme.SchemeGuid.ToString();
			dto.Name = scheme.Name;
			dto.MainItemTypeName = scheme.SchemeType.MainItemType?.Name;
			dto.GdsRelated = scheme.IsGdsRelated();
			dto.GdsType = scheme.GetGdsType();
			return dto;
		}

		private static bool IsArchived(Guid schemeGuid, DataContext context)
		{
			return LoadLast(schemeGuid, context)?.Archived == true;
		}

		private static IEnumerable<Guid> GetFolderSchemeGuids(int folderId)
		{
			var folders = GlobalSettings.SchemePublicFolders;
			folders.GetFolder(folderId);
			return folders.Folders.Where(n => n.Id == folderId || folders.IsChildOf(folderId, n.Id))
				.SelectMany(n => n.Schemes)
				.Select(n => Guid.TryParse(n, out var guid) ? guid : Guid.Empty)
				.Where(n => n != Guid.Empty)
				.Distinct();
		}

		private static void SetArchived(Guid schemeGuid, bool archived, string userName, DataContext context)
		{
			var connection = ObjectFabric.DefaultDbBackend.CreateConnectionForContext(context);
			using var command = connection.Command(archived
					? "update WFScheme set Archived = true, ArchiveTime = now() at time zone 'utc', ArchivedBy = @userName where Id = cast(@schemeId as uuid)"
					: "update WFScheme set Archived = false, ArchiveTime = null, ArchivedBy = null where Id = cast(@schemeId as uuid)")
				.Parameter("userName", userName)
				.Parameter("schemeId", schemeGuid.ToString());
			if (command.ExecuteNonQuery() == 0)
				throw new Exception($"Unable to find scheme \"{schemeGuid}\".");
		}
	}
}
