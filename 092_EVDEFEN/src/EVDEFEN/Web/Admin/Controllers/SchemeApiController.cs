/*
 * Serves the admin interface's JSON endpoints for travel schemes: listing and searching the scheme
 * tree, creating, importing, cloning, deleting, activating, enabling, disabling and archiving
 * schemes, managing folders, and reading source session history. Each endpoint follows the same
 * path: bind a small request model, check or normalize it, open a named data context whose text
 * records the request, call the scheme, tree or history services, and wrap the result in an
 * anonymous JSON object. Folder changes read the shared folder collection from
 * GlobalSettings.SchemePublicFolders, change it and assign it back, and scheme moves go through
 * the same read, change and write-back. The value -1 marks the root folder throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using NodaTime;
using BrivoLio;
using BrivoLio.Extensions;
using BrivoLio.History;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Sabre.DataFabric;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Models;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.Journal;
using EVDEFEN.Web.Services.Schemes;
using EVDEFEN.Web.Services.Schemes.Data;
using EVDEFEN.Web.Services.SchemeInstanceHistory;
using EVDEFEN.Web.Services.SchemeInstanceHistory.Data;
using EVDEFEN.Web.Services.SchemeTree;
using EVDEFEN.Web.Services.SchemeTree.Data;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// Each action is guarded by AjaxRolesAuthorize. Read actions usually also admit
	/// TravelDesignerRead, while changing actions admit only TravelDesigner.
	/// </summary>
	public class SchemeApiController : BaseApiController
	{
		/// <summary>
		/// Sentinel folder id for the tree root. Folders_Find returns it when a scheme sits in no
		/// folder, and Clone skips the move when it is passed. GetTreeSchemes uses it to pick the
		/// archived scheme listing instead of a folder's schemes.
		/// </summary>
		private const int RootFolderId = -1;

		/// <summary>
		/// Request body for the tree endpoints: an optional structured filter plus a free-text
		/// search.
		/// </summary>
		public class GetTreeModel : ActionModel
		{
			public SchemeFilter Filter { get; set; }

			public string Search { get; set; }

			/// <summary>
			/// Replaces a missing Filter with an empty one, so callers can read Filter.Empty
			/// without a null check.
			/// </summary>
			public override void ValidateModel()
			{
				Filter ??= SchemeFilter.GetEmpty();
			}
		}

		/// <summary>
		/// Request body for paged scheme listings. ValidateModel clamps every paging and sorting
		/// value into a fixed range.
		/// </summary>
		public class GetTreeSchemeModel : GetTreeModel
		{
			/// <summary>
			/// Whitelist of sort keys. The first entry, "name", is the fallback for any other
			/// value.
			/// </summary>
			private static readonly string[] AllowedSortFields = new[] { "name", "modified" };

			private const int DefaultPageSize = 25;
			private const int MaxPageSize = 100;

			/// <summary>
			/// Null means no folder was given. -1 is the root sentinel. Other negative values are
			/// reset to 0 by ValidateModel.
			/// </summary>
			public int? FolderId { get; set; }

			public string Sort { get; set; }

			public string Order { get; set; }

			public int Offset { get; set; }

			public int Limit { get; set; }

			/// <summary>
			/// Examples: FolderId -5 becomes 0, -1 stays -1, and null stays null because a
			/// relational pattern never matches null. Sort "Modified" becomes "modified", while
			/// "size" or null becomes "name". Order "Desc" becomes "DESC" and anything else becomes
			/// "ASC". Offset -3 becomes 0. Limit 0 becomes 25, 250 becomes 100, and 40 stays 40.
			/// </summary>
			public override void ValidateModel()
			{
				// Runs first so Filter is non-null before the paging fields are checked.
				base.ValidateModel();

				// Validate the FolderId (negative ids other than the root one become 0)
				FolderId = FolderId is not RootFolderId and < 0 ? 0 : FolderId;

				// Validate the Sort
				Sort = AllowedSortFields.Contains(Sort.ToSafeLower()) ? Sort.ToSafeLower() : AllowedSortFields[0];

				// Validate the Order
				Order = "desc".EqualsIgnoreCase(Order) ? "DESC" : "ASC";

				// Validate the Offset
				Offset = Offset < 0 ? 0 : Offset;

				// Validate the Limit
				Limit = Limit <= 0 ? DefaultPageSize : Limit > MaxPageSize ? MaxPageSize : Limit;
			}
		}

		/// <summary>
		/// Query model for active scheme lists. Its constructor turns the raw strings into enum
		/// values.
		/// </summary>
		public class GetActiveListModel
		{

			public GetActiveListModel(string gdsType, string schemeEntity, string search)
			{
				// An empty string maps to GdsEnum.None rather than being parsed. Any other text
				// goes through Parse, so an unknown name is not turned into None.
				GdsType = gdsType.IsEmpty() ? GdsEnum.None : gdsType.Parse<GdsEnum>();
				// Same rule as GdsType: an empty entity string becomes SchemeMainItemEntity.None.
				SchemeEntity = schemeEntity.IsEmpty() ? SchemeMainItemEntity.None : schemeEntity.Parse<SchemeMainItemEntity>();
				Search = search;
			}

			public GdsEnum GdsType { get; set; }

			public SchemeMainItemEntity SchemeEntity { get; set; }

			public string Search { get; set; }
		}

		/// <summary>
		/// Input for New: a display name and the scheme type name handed to the Scheme constructor.
		/// </summary>
		public class NewModel { 
			public string name { get; set; }

			public string schemeTypeName { get; set; }
		}

		/// <summary>
		/// Input for Create: a whole scheme serialized as JSON.
		/// </summary>
		public class CreateModel
		{
			public string schemeJson { get; set; }
		}

		/// <summary>
		/// Input for Import: exported scheme JSON and the name the imported copy should take.
		/// </summary>
		public class ImportModel
		{
			public string schemeJson { get; set; }

			public string schemeName { get; set; }
		}

		/// <summary>
		/// A missing parentFolderId binds as 0, which differs from RootFolderId, so Clone then
		/// moves the copy to folder 0.
		/// </summary>
		public class CloneModel
		{
			public string schemeId { get; set; }
			public int parentFolderId { get; set; }
			public string name { get; set; }
		}

		public class DeleteModel
		{
			public string schemeId { get; set; }
		}

		public class UpdateDescriptionModel
		{
			public string schemeId { get; set; }
			public string description { get; set; }
		}

		public class NoteModel
		{
			public string schemeId { get; set; }
			public string note { get; set; }
		}

		public class EnableModel
		{
			public string schemeId { get; set; }
		}

		public class DisableModel
		{
			public string schemeId { get; set; }
		}

		public class ActivateModel
		{
			public string schemeId { get; set; }
			public bool suppressWarnings { get; set; }
			public string note { get; set; }
			public bool requestSourceStartImmediately { get; set; }
		}

		/// <summary>
		/// Archive and Unarchive take a Guid. The scheme endpoints above take a string id that
		/// SchemeHelper checks or parses.
		/// </summary>
		public class ArchiveModel
		{
			public Guid schemeGuid { get; set; }
		}

		public class UnarchiveModel
		{
			public Guid schemeGuid { get; set; }
		}

		public class Folders_CreateModel
		{
			public string folderName { get; set; }
			public bool isPublic { get; set; }
			public int parentFolderId { get; set; }
		}

		public class Folders_UpdateModel
		{
			public int folderId { get; set; }
			public string folderName { get; set; }
			public bool isPublic { get; set; }
		}

		public class Folders_DeleteModel
		{
			public int folderId { get; set; }
		}

		public class Folders_MoveModel
		{
			public int sourceFolderId { get; set; }
			public int destinationFolderId { get; set; }
		}

		public class Folders_MoveSchemeModel
		{
			public string schemeId { get; set; }
			public int folderId { get; set; }
		}

		public class Folders_ArchiveModel
		{
			public int folderId { get; set; }
		}

		public class Folders_UnarchiveModel
		{
			public int folderId { get; set; }
		}

		public class HasArchiveModel
		{
			public int folderId { get; set; }
		}

		/// <summary>
		/// The scheme guid stays a string here and goes straight to the service.
		/// </summary>
		public class GetPausedItemsModel
		{
			public string schemeGuid { get; set; }
		}

		/// <summary>
		/// Returns the specified page of scheme tree.
		/// Method should check for scheme's statuses since only activated and disabled one can be viewed.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.TravelManager, ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.TravelDesignerRead)]
		public async Task<ActionResult> GetTree([FromBody] GetTreeModel model, CancellationToken ct)
		{
			// Normalizes the model, so a request without a filter gets an empty one.
			model.Validate();

			await using var context = GetDataContext($"Scheme tree is requesting (search=\"{model.Search}\").");
			// Returns the folder structure without scheme entries. Schemes are fetched per folder
			// through GetTreeSchemes.
			var rootFolder = SchemeTreeService.GetTreeWithoutSchemes(model.Filter, model.Search, UserContext.Current.UserName, context);

			// Tells the client whether any archived schemes exist, so it can show the archive
			// node.
			var archivedSchemesExists = await SchemeService.IsArchivedSchemesExistAsync(context, ct).ConfigureAwait(false);

			return Json(new
			{
				tree = rootFolder,
				archived = archivedSchemesExists
			});
		}

		/// <summary>
		/// Returns the specified page of folder schemes.
		/// Method should check for scheme's statuses since only activated and disabled one can be viewed.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.TravelManager, ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.TravelDesignerRead)]
		public ActionResult GetTreeSchemes([FromBody] GetTreeSchemeModel model)
		{
			// Clamps paging and sort values before they reach the service queries.
			model.Validate();

			using var context = GetDataContext($"Scheme tree is requesting (search=\"{model.Search}\").");

			IList<SearchSchemeTreeFolder> searchRoot;
			IList<SchemeTreeItem> tree;
			int totalRowCount;

			// Either a text search or a non-empty filter switches to search mode, which ignores
			// FolderId. Only with neither does the folder-based listing run.
			if (model.Search.IsNotEmpty() || !model.Filter.Empty)
			{
				(searchRoot, tree, totalRowCount) = SchemeTreeService.GetSearchTree(
					model.Filter, model.Search, model.Sort, model.Order, model.Offset, model.Limit,
					UserContext.Current.UserName, context);
				// With a structured filter active, the matching folder list from the search is
				// dropped. Only a pure text search returns searchRoot entries.
				if (!model.Filter.Empty)
					searchRoot = new List<SearchSchemeTreeFolder>();
			}
			else
			{
				// Folder browsing has no search roots, so an empty list keeps the response shape
				// the same.
				searchRoot = new List<SearchSchemeTreeFolder>();

				// The root folder Id
				if (model.FolderId == RootFolderId)
				{
					(tree, totalRowCount) = SchemeTreeService.GetArchivedTreeSchemes(
						model.Sort, model.Order, model.Offset, model.Limit, context);
				}
				else
				{
					(tree, totalRowCount) = SchemeTreeService.GetTreeSchemes(
						model.Filter, model.FolderId, model.Sort, model.Order, model.Offset, model.Limit,
						UserContext.Current.UserName, context);
				}
			}

			// The response always has searchRoot, schemesTree and totalRowCount, so the client can
			// use one handler for every branch.
			return Json(new
			{
				searchRoot,
				schemesTree = tree,
				totalRowCount = totalRowCount
			});
		}

		/// <summary>
		/// Method returns the specified page of schemes.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.TravelManager, ApplicationUserRoleEnum.Administrator)]
		public ActionResult Search([FromBody] GetTreeSchemeModel model)
		{
			// Unlike GetTreeSchemes, this always runs the search query, even when both Search and
			// Filter are empty.
			model.Validate();

			using var context = GetDataContext($"Scheme tree is searching (search=\"{model.Search}\").");

			var (searchRoot, tree, totalRowCount) = SchemeTreeService.GetSearchTree(
				model.Filter, model.Search, model.Sort, model.Order, model.Offset, model.Limit,
				UserContext.Current.UserName, context);

			return Json(new
			{
				searchRoot,
				schemesTree = tree,
				totalRowCount = totalRowCount
			});
		}

		/// <summary>
		/// Method returns all the schemes.
		/// </summary>
		[Obsolete]
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.TravelManager, ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.TravelDesignerRead)]
		public ActionResult GetSchemeTree([FromBody] GetTreeModel model)
		{
			// Normalizes only Filter, inline, without calling Validate.
			model.Filter ??= SchemeFilter.GetEmpty();

			using var context = GetDataContext($"Scheme tree is requesting (search=\"{model.Search}\").");
			// Builds the full tree with schemes, matching the search against all fields
			// (SchemeSearchMatch.All).
			var tree = SchemeTreeService.GetTree(model.Filter, model.Search, UserContext.Current.UserName, context, SchemeSearchMatch.All, true, true);
			return Json(new { tree });
		}

		/// <summary>
		/// Method returns activated schemes (for scheme selectors).
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.TravelManager, ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.TravelDesignerRead)]
		public ActionResult GetActivatedSchemeTree([FromQuery] string search, [FromQuery] string schemeTypes, [FromQuery] string gdsTypes, [FromQuery] string reportType)
		{
			// Query strings arrive as delimited lists and are split below.
			using var context = GetDataContext($"Activated scheme tree is requesting (search=\"{search}\", schemeTypes=\"{schemeTypes}\", gdsTypes=\"{gdsTypes}\").");
			// Starts from an empty filter but widens State to All, so the state filter does not
			// hide schemes in the selector.
			var filter = SchemeFilter.GetEmpty();
			filter.State = SchemeFilterState.All;

			// A missing or empty schemeTypes leaves filter.SchemeTypes at its default instead of
			// setting an empty list.
			var schemeTypesArray = schemeTypes.IsEmpty() ? Array.Empty<string>() : schemeTypes.SplitToArray();
			if (schemeTypesArray.Length != 0)
				filter.SchemeTypes = schemeTypesArray.ToList();

			// Each item is parsed into GdsEnum. Only a non-empty result replaces the filter's GDS
			// list.
			var gdsTypesArray = gdsTypes.IsEmpty() ? Array.Empty<GdsEnum>() : gdsTypes.SplitToArray().Select(n => n.Parse<GdsEnum>()).ToArray();
			if (gdsTypesArray.Length != 0)
				filter.GDSTypes = gdsTypesArray.ToList();

			// State icons are hidden only when reportType equals "ProcessedBookingsTemplate",
			// ignoring case. Any other value, including null, shows them.
			var showSchemeStateIcons = !"ProcessedBookingsTemplate".EqualsIgnoreCase(reportType);

			// Here the search matches scheme names only (SchemeSearchMatch.Name).
			var tree = SchemeTreeService.GetTree(filter, search, UserContext.Current.UserName, context, SchemeSearchMatch.Name, true, showSchemeStateIcons);
			return Json(new { tree });
		}

		/// <summary>
		/// Method returns the list of active schemes.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult GetActiveList([FromBody] GetActiveListModel model)
		{
			// Any authenticated role may call this, since the attribute lists no roles.
			using var context = GetDataContext($"List of active schemes is requested (gds={model.GdsType}, entity={model.SchemeEntity}, search={model.Search}).");
			// Loads every active scheme for the GDS type and entity. The text search is then
			// applied in memory.
			var list = SchemeService.GetActiveSchemeListItems(context, model.GdsType, model.SchemeEntity);
			if (model.Search.IsNotEmpty())
			{
				// Case-insensitive substring match on Name. For example, "lon" keeps "London
				// fares".
				list = list.Where(n => n.Name.Contains(model.Search, StringComparison.InvariantCultureIgnoreCase)).ToArray();
			}
			return Json(new
			{
				List = list
			});
		}

		/// <summary>
		/// Method returns new scheme instance as JSON.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult New([FromBody] NewModel model)
		{
			// All three checks throw ArgumentNullException, including for an empty name or type.
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.name.IsEmpty()) throw new ArgumentNullException(nameof(model.name));
			if (model.schemeTypeName.IsEmpty()) throw new ArgumentNullException(nameof(model.schemeTypeName));

			// Create new scheme
			Scheme scheme = new Scheme(model.schemeTypeName, UserContext.Current.GetFullName(), UserContext.Current.UserName)
			{
				Name = model.name,
			};

			// Set GDS type when only one GDS type is possible
			if (scheme.SchemeType is GdsSchemeType gdsSchemeType && GdsBackendBase.PossibleGdsTypes.Length == 1)
				gdsSchemeType.GdsType = GdsBackendBase.PossibleGdsTypes.First();

			// Offices URL for the client's office picker, returned next to the new scheme.
			var officesUrl = Url.Offices();
			return Json(new
			{
				scheme,
				officesUrl
			});
		}

		/// <summary>
		/// Creates a new scheme and returns its id.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Create([FromBody] CreateModel model)
		{
			// Create expects a complete scheme such as New returned, edited and serialized by the
			// client.
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.schemeJson.IsEmpty()) throw new ArgumentNullException(nameof(model.schemeJson));

			// Deserialized before the context opens, so bad JSON fails before any data access.
			var scheme = Scheme.FromJson(model.schemeJson);
			using var context = GetDataContext($"Scheme is creating (scheme json=\"{model.schemeJson}\").");
			// Save returning false becomes an exception, so the client never gets a redirect for
			// an unsaved scheme.
			if (!scheme.Save(context))
				throw new Exception("\"Save\" method of scheme returns \"false\".");

			// The redirect needs the guid and the version number, both known only after Save.
			// CommonId is returned as well.
			return Json(new { redirectUrl = Url.SchemeEdit(scheme.SchemeGuid.ToString(), scheme.VersionNumber.ToString()), scheme.CommonId });
		}

		/// <summary>
		/// Imports a scheme, saves it and returns edit url.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Import([FromBody] ImportModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.schemeJson.IsEmpty()) throw new ArgumentNullException(nameof(model.schemeJson));

			// The requested name goes through Truncate with a limit of 50 before the import. The
			// current user becomes the author.
			var scheme = Scheme.ImportFromJson(model.schemeJson, UserContext.Current.GetFullName(), UserContext.Current.UserName, model.schemeName.Truncate(50, true));
			using var context = GetDataContext($"Scheme is importing to \"{model.schemeName}\" (scheme json=\"{model.schemeJson}\").");
			// The scheme id goes into the error text to identify which import failed.
			if (!scheme.Save(context))
				throw new Exception($"\"Save\" method of scheme \"{scheme.Id}\" returns \"false\".");

			// Requested scheme edit page's url.
			var redirectUrl = Url.SchemeEdit(scheme.Id);

			return Json(new { redirectUrl });
		}

		/// <summary>
		/// Clones scheme and returns its id.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Clone([FromBody] CloneModel model)
		{
			// Checks the id format before any loading.
			SchemeHelper.CheckSchemeId(model.schemeId);
			using var context = GetDataContext($"Scheme \"{model.schemeId}\" is cloning.");
			var existingScheme = SchemeService.Load(model.schemeId, context);
			// If no name is given, the default is the source name plus " (copy)". Either way it is
			// truncated at 50, so a long source name loses part of its text.
			var name = (model.name ?? $"{existingScheme.Name} (copy)").Truncate(50, true);
			var scheme = existingScheme.Clone(name, UserContext.Current.GetFullName(), UserContext.Current.UserName);
			// Saved before the move: MoveScheme files the clone by its SchemeGuid, which must then
			// belong to a stored scheme.
			if (!scheme.Save(context))
				throw new Exception("\"Save\" method of scheme returns \"false\".");

			// With -1 the clone stays at the root, which is also where it is first placed.
			if (model.parentFolderId != RootFolderId)
				MoveScheme(scheme.SchemeGuid.ToString(), model.parentFolderId);

			// Requested scheme edit page's url.
			var redirectUrl = Url.SchemeEdit(scheme.SchemeGuid.ToString(), scheme.VersionNumber.ToString());

			// Redirects to the edit page of the clone's first saved version.
			return Json(new { redirectUrl });
		}

		/// <summary>
		/// Deletes scheme without active versions as draft; sets active version to disabled state and deletes all the draft versions.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public async Task<ActionResult> Delete([FromBody] DeleteModel model, CancellationToken ct)
		{
			// Validates the id before the context opens.
			SchemeHelper.CheckSchemeId(model.schemeId);

			await using var context = GetDataContext($"Scheme \"{model.schemeId}\" is deleting.");
			// Loads with the same extra arguments (true, current user's full name) that
			// UpdateDescription, Enable and Disable pass.
			var scheme = SchemeService.Load(model.schemeId, context, true, UserContext.Current.GetFullName());

			// Three reference checks run in turn: steps in active schemes, variables, and
			// settings. Any hit blocks deletion.
			var usingSteps = await scheme.IsUsedInActiveSchemeAsync(context, ct).ConfigureAwait(false);
			var usingVariables = await scheme.IsUsedInVariableAsync(context, ct).ConfigureAwait(false);
			var usingSettings = scheme.IsUsedInSettings();

			// If anything refers to the scheme, nothing is deleted. The client gets the referrers
			// in three sorted lists, with canDelete false.
			if (usingSteps.Count != 0 || usingVariables.Count != 0 || usingSettings.Count != 0)
			{
				// Step references are sorted by the referring scheme's guid, so steps of one
				// scheme sit together.
				var stepList = usingSteps
					.Select(n => new { schemeId = n.schemeGuid, n.schemeVersion, stepId = n.stepGuid, stepName = n.stepTitle, n.schemeName })
					.OrderBy(n => n.schemeId)
					.ToArray();

				var variableList = usingVariables
					.Select(n => new { n.variableId, n.variableName })
					.OrderBy(n => n.variableName)
					.ToArray();

				// Setting references are renamed for the client: groupName becomes type,
				// attributeName becomes name, and schemeName becomes id. They are sorted by name.
				var settingList = usingSettings
					.Select(n => new { type = n.groupName, name = n.attributeName, id = n.schemeName })
					.OrderBy(n => n.name)
					.ToArray();

				return Json(new { canDelete = false, stepList, variableList, settingList });
			}
			else
			{
				// A false result from DeleteAsync becomes an exception, so canDelete true is
				// returned only after a delete that reported success.
				if (!(await scheme.DeleteAsync(context, UserContext.Current.GetFullName(), ct)))
					throw new Exception("\"Delete\" method of scheme returns \"false\".");

				// State is read from the instance loaded before deletion. Only a scheme that was a
				// draft triggers the journal's draft-deletion hook.
				if (scheme.State == SchemeStateEnum.Draft)
				{
					await JournalSchemeService.OnDraftDeletingAsync(model.schemeId, context, ct).ConfigureAwait(false);
				}

				return Json(new { canDelete = true } );
			}
		}

		/// <summary>
		/// Updates description of scheme.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult UpdateDescription([FromBody] UpdateDescriptionModel model)
		{
			// The empty check comes before CheckSchemeId, so an empty id raises
			// ArgumentNullException instead of a format error.
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.schemeId.IsEmpty()) throw new ArgumentNullException(nameof(model.schemeId));
			SchemeHelper.CheckSchemeId(model.schemeId);

			using var context = GetDataContext($"Description of scheme \"{model.schemeId}\" is updating.");
			// The description is set on the loaded instance and saved in the same context.
			var scheme = SchemeService.Load(model.schemeId, context, true, UserContext.Current.GetFullName());
			
			scheme.Description = model.description;
			
			if (!scheme.Save(context))
				throw new Exception("\"Save\" method of scheme returns \"false\".");

			// Returns the stored value, so the client shows what the scheme now holds.
			return Json(new
			{
				description = scheme.Description
			});
		}

		/// <summary>
		/// Returns activation note of the scheme.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.TravelManager, ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.TravelDesignerRead)]
		public ActionResult Note(string schemeId)
		{
			// GET variant: reads the activation note of the scheme returned by GetScheme.
			if (schemeId.IsEmpty()) throw new ArgumentNullException(nameof(schemeId));
			SchemeHelper.CheckSchemeId(schemeId);

			using var context = GetDataContext($"Note of scheme \"{schemeId}\" is requesting.");
			// Uses GetScheme rather than Load, the same lookup the POST Note uses when it writes.
			var scheme = SchemeService.GetScheme(context, schemeId);

			return Json(new
			{
				note = scheme.ActivationNote
			});
		}

		/// <summary>
		/// Updates note of activated scheme.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Note([FromBody] NoteModel model)
		{
			// POST variant: replaces the activation note and saves it in the same context.
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.schemeId.IsEmpty()) throw new ArgumentNullException(nameof(model.schemeId));
			SchemeHelper.CheckSchemeId(model.schemeId);

			using var context = GetDataContext($"Note of scheme \"{model.schemeId}\" is updating.");
			var scheme = SchemeService.GetScheme(context, model.schemeId);

			scheme.ActivationNote = model.note;
			if (!scheme.Save(context))
				throw new Exception("\"Save\" method of scheme returns \"false\".");

			return Json(new { });
		}

		/// <summary>
		/// Enables last activated scheme.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public async Task<ActionResult> Enable([FromBody] EnableModel model, CancellationToken ct)
		{
			// ParseSchemeId turns the string into a guid that names the scheme across its
			// versions.
			var schemeGuid = SchemeHelper.ParseSchemeId(model.schemeId);
			await using var context = GetDataContext($"Scheme \"{model.schemeId}\" is enabling.");
			// Picks the version to act on, either the enabled one or the most recently activated
			// one. If none exists, the request fails with an exception.
			var existingScheme = await SchemeService.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct);
			if (existingScheme == null)
				throw new Exception($"Unable get enabled or activated scheme with Id \"{schemeGuid}\".");
			// Reloads that version by its own Id before enabling it.
			var scheme = SchemeService.Load(existingScheme.Id, context, true, UserContext.Current.GetFullName());

			if (!(await scheme.EnableAsync(UserContext.Current.GetFullName(), UserContext.Current.UserName, context, ct)))
				throw new Exception("\"Enable\" method of scheme returns \"false\".");

			return Json(new { });
		}

		/// <summary>
		/// Disables enabled scheme.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public async Task<ActionResult> Disable([FromBody] DisableModel model, CancellationToken ct)
		{
			// Disable resolves the version the same way Enable does.
			var schemeGuid = SchemeHelper.ParseSchemeId(model.schemeId);
			await using var context = GetDataContext($"Scheme \"{model.schemeId}\" is disabling.");
			var existingScheme = await SchemeService.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct);
			if (existingScheme == null)
				throw new Exception($"Unable get enabled or activated scheme with Id \"{schemeGuid}\".");
			var scheme = SchemeService.Load(existingScheme.Id, context, true, UserContext.Current.GetFullName());

			if (!(await scheme.DisableAsync(UserContext.Current.GetFullName(), UserContext.Current.UserName, context, ct)))
				throw new Exception("\"Disable\" method of scheme returns \"false\".");

			// Runs only after a successful disable, creating warning tasks for the now-disabled
			// scheme.
			CheckDisabledSchemeTask.CreateWarningTasks(context, scheme);

			return Json(new { });
		}

		/// <summary>
		/// Activates and enables designated draft.
		/// </summary>
		/// <param name="model">Scheme ID and activation flags.</param>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public async Task<ActionResult> Activate([FromBody] ActivateModel model, CancellationToken ct)
		{
			// Activation always starts from the scheme's draft.
			var schemeGuid = SchemeHelper.ParseSchemeId(model.schemeId);
			using (var context = GetDataContext($"Scheme \"{model.schemeId}\" is activating (suppressWarnings={model.suppressWarnings}).")) {
				// Gets the current draft for the scheme guid.
				var scheme = SchemeService.GetDraft(schemeGuid, UserContext.Current.GetFullName(), context);
				
				var progress = new Progress<string>();
				// Activation and enabling happen in one call. suppressWarnings, the note and
				// requestSourceStartImmediately pass straight through, and the check results are
				// left in scheme.CheckErrors.
				var success = await scheme.ActivateAndEnableAsync(UserContext.Current.GetFullName(), context,
					model.suppressWarnings, model.note, progress, ct, model.requestSourceStartImmediately).ConfigureAwait(true);

				// hasErrors is true only when activation failed and at least one check result
				// reports errors. A failure with no such entry gives hasErrors false.
				var hasErrors = !success && scheme.CheckErrors.Any(err => err.HasErrors);

				var messageAsHtml = string.Empty;
				if (!success)
				{
					// On failure the check results are rendered through the SchemeCheckErrors view
					// into an HTML fragment for the client.
					messageAsHtml = await GetCheckResultAsHtmlAsync(scheme, false).ConfigureAwait(false);
				}

				RouteData.DataTokens.Add("ParentActionViewContext", "fake");

				// A failure returns the rendered message and a redirect to the schemes list, with
				// no tree item.
				if (!success) 
					return Json(new
					{
						success, hasErrors, messageAsHtml,
						redirectUrl = Url.Schemes(null),
					});

				// NOTE: Creates a mirrored tree item for dynamic scheme tree update
				var schemeTreeItemScheme = SchemeTreeService.CreateSchemeTreeItem(scheme, context);

				// A success returns a tree item built from the activated scheme, so the client can
				// add it to its tree without reloading.
				return Json(new { success, jsTreeItemData = schemeTreeItemScheme});
			}
		}

		/// <summary>
		/// Archives the scheme.
		/// </summary>
		/// <param name="model">Archive method of scheme model.</param>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Archive([FromBody] ArchiveModel model)
		{
			// Guid.Empty is treated as missing and rejected before any data access.
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.schemeGuid == Guid.Empty) throw new ArgumentNullException(nameof(model.schemeGuid));

			using var context = GetDataContext($"Scheme \"{model.schemeGuid}\" is archiving.");

			// The current user name is passed to the service with the guid.
			SchemeService.ArchiveScheme(model.schemeGuid, context, UserContext.Current.UserName);

			return Json(new { });
		}

		/// <summary>
		/// Unarchives the scheme.
		/// </summary>
		/// <param name="model">Unarchive scheme model.</param>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Unarchive([FromBody] UnarchiveModel model)
		{
			// Same checks as Archive, in reverse.
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.schemeGuid == Guid.Empty) throw new ArgumentNullException(nameof(model.schemeGuid));

			using var context = GetDataContext($"Scheme \"{model.schemeGuid}\" is unarchiving.");

			SchemeService.UnarchiveScheme(model.schemeGuid, context, UserContext.Current.UserName);

			return Json(new { });
		}

		#region === Folders ===
		/// <summary>
		/// Creates folder.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Folders_Create([FromBody] Folders_CreateModel model)
		{
			// Read, change, write: the folder collection is read from global settings, changed,
			// and then assigned back. Every folder action below repeats this sequence.
			var folders = GlobalSettings.SchemePublicFolders;
			// AddFolder returns the new folder, which is turned into a client tree node below.
			var newFolder = folders.AddFolder(model.folderName, model.isPublic, model.parentFolderId, UserContext.Current.UserName);
			GlobalSettings.SchemePublicFolders = folders;
			var jsTreeItemData = SchemeTreeService.CreateSchemeTreeFolder(newFolder);
			return Json(new { jsTreeItemData });
		}

		/// <summary>
		/// Updates folder.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Folders_Update([FromBody] Folders_UpdateModel model)
		{
			var folders = GlobalSettings.SchemePublicFolders;
			// Returns the changed folder so its tree node can be rebuilt with the new name and
			// visibility.
			var updatedFolder = folders.UpdateFolder(model.folderId, model.folderName, model.isPublic, UserContext.Current.UserName);
			GlobalSettings.SchemePublicFolders = folders;
			var jsTreeItemData = SchemeTreeService.CreateSchemeTreeFolder(updatedFolder);
			return Json(new { updated = true, jsTreeItemData });
		}

		/// <summary>
		/// Deletes folder.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Folders_Delete([FromBody] Folders_DeleteModel model)
		{
			var folders = GlobalSettings.SchemePublicFolders;
			// The client gets deleted true whenever DeleteFolder returns without throwing.
			folders.DeleteFolder(model.folderId);
			GlobalSettings.SchemePublicFolders = folders;
			return Json(new { deleted = true });
		}

		/// <summary>
		/// Moves source folder to the destination folder.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Folders_Move([FromBody] Folders_MoveModel model)
		{
			var folders = GlobalSettings.SchemePublicFolders;
			// Moves the whole source folder under the destination folder.
			folders.MoveFolder(model.sourceFolderId, model.destinationFolderId);
			GlobalSettings.SchemePublicFolders = folders;
			return Json(new { moved = true });
		}

		/// <summary>
		/// Moves the scheme to the the folder.
		/// If the destination folder Id equals -1 the afoormentioned
		/// scheme moved to the root.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Folders_MoveScheme([FromBody] Folders_MoveSchemeModel model)
		{
			// Shares the MoveScheme helper with Clone. A folderId of -1 moves the scheme to the
			// root.
			MoveScheme(model.schemeId, model.folderId);

			return Json(new { });
		}

		/// <summary>
		/// Returns folder id for scheme's id.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Folders_Find([FromQuery] string schemeId)
		{
			var folders = GlobalSettings.SchemePublicFolders;
			// A scheme outside every folder gives null here, which is reported as RootFolderId
			// (-1).
			var folder = folders.FindFolder(schemeId);
			return Json(new { folderId = folder?.Id ?? RootFolderId });
		}

		/// <summary>
		/// Archives the folder.
		/// </summary>
		/// <param name="model">Archive folder of scheme model.</param>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Folders_Archive([FromBody] Folders_ArchiveModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));

			using var context = GetDataContext($"Folder \"{model.folderId}\" is archiving.");

			// Archives the folder's schemes and returns the guids of those changed, so the client
			// can update those nodes.
			var changedSchemeGuids = SchemeService.ArchiveFolder(model.folderId, context, UserContext.Current.UserName);

			return Json(new { changedSchemeGuids });
		}

		/// <summary>
		/// Unarchives the folder.
		/// </summary>
		/// <param name="model">Unarchive folder model.</param>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult Folders_Unarchive([FromBody] Folders_UnarchiveModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));

			using var context = GetDataContext($"Folder \"{model.folderId}\" is unarchiving.");

			// The unarchive counterpart: it returns the guids whose state changed.
			var changedSchemeGuids = SchemeService.UnarchiveFolder(model.folderId, context, UserContext.Current.UserName);

			return Json(new { changedSchemeGuids });
		}

		/// <summary>
		/// Checks whether the folder has archiving schemas.
		/// </summary>
		/// <param name="model">check folder model.</param>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public async Task<ActionResult> Folders_HasArchive([FromBody] HasArchiveModel model, CancellationToken ct)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));

			using var context = GetDataContext($"Checking if \"{model.folderId}\" folder has archiving schemas.");

			// Only the number of guids is returned, which the client can use to decide whether to
			// offer unarchiving.
			var schemeGuidList = await SchemeService.CheckFolderArchivedSchemesAsync(model.folderId, context, ct).ConfigureAwait(false);
			return Json(new { count = schemeGuidList.Count });
		}
		#endregion

		/// <summary>
		/// Returns the scheme source session list as JSON.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.TravelManager)]
		public async Task<ActionResult> SourceSessions([FromRoute]string schemeId, [FromRoute]string sourceGuid, CancellationToken ct)
		{
			await using var context = GetDataContext($"Retrieving \"{sourceGuid}\" source history of \"{schemeId}\" scheme.");

			// Lists every WorkHistoryItemClassEnum member except the one with value 0, as
			// name/value pairs sorted by value, for the client's filter controls.
			var filterClasses = Enum.GetValues(typeof(WorkHistoryItemClassEnum))
				.Cast<WorkHistoryItemClassEnum>()
				.Select(n => new { Key = n, Value = (int)n })
				.Where(n => n.Value != 0)
				.OrderBy(n => n.Value).ToList();

			var scheme = SchemeService.GetScheme(context, schemeId);
			// An unknown scheme returns an empty response with zero offsets instead of an error.
			if (scheme == null)
			{
				return Json(new
				{
					sourceName = string.Empty,
					sessionGroups = new List<SessionHistoryGroup>(),
					filterClasses,
					timeZoneOffset = 0D,
					homeTimeZoneOffset = 0D,
					sabreTimeZoneOffset = 0D,
					homeCityCode = string.Empty,
					gdsType = GdsEnum.None
				});
			}

			// Guid.Parse throws on a malformed sourceGuid, so a bad route value fails the request
			// here.
			var source = await SchemeSourceService.GetAsync(scheme, Guid.Parse(sourceGuid), context, ct).ConfigureAwait(false);
			var (homeTimeZone, homeCityCode) = await scheme.GetHomeAsync(context, ct).ConfigureAwait(false);
			// An office time zone is passed only for Sabre schemes. Other GDS types pass null.
			var sabreTimeZone = scheme.GetGdsType() == GdsEnum.Sabre ? SabreDataHelper.SabreOfficeTimeZone : null;
			// Groups the source's session history using the home time zone and, when present, the
			// Sabre time zone.
			var sessionGroups = await SchemeSourceService.GetHistoryGroupsAsync(source.Id, 168, homeTimeZone, sabreTimeZone, context, ct).ConfigureAwait(false);

			var gdsType = scheme.GetGdsType();

			return Json(new
			{
				sourceName = source.DisplayName,
				sessionGroups,
				filterClasses,
				homeCityCode,
				gdsType,
			});
		}

		/// <summary>
		/// Returns the scheme source session as JSON.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.TravelManager)]
		public async Task<ActionResult> SourceSession([FromRoute]string schemeId, [FromRoute]string sourceGuid, [FromRoute] int sessionIndex, CancellationToken ct)
		{
			await using var context = GetDataContext($"Retrieving \"{sessionIndex}\" session of \"{sourceGuid}\" source of \"{schemeId}\" scheme.");
			// The route's session index is passed as a string id to the history view. A missing
			// session raises an exception.
			var session = await HistoryView.GetHistorySessionAsync(context, sessionIndex.ToString(), ct).ConfigureAwait(false);
			if (session is null) throw new Exception($"Unable to get session \"{sessionIndex}\".");

			var records = await session.GetRecordsAsync(context, ct).ConfigureAwait(false);

			// Rebuilds the step-by-step view of the session from its data context id, start time
			// and records.
			var historySession = SchemeInstanceHistoryService.GetSessionHistory(session.DataContextId, session.StartUtc, records, context);

			return Json(new
			{
				historySession.Steps,
				historySession.Timestamp,
				historySession.DataContextId,
				Start = historySession.Start,
			});
		}

		/// <summary>
		/// Returns the scheme history as JSON.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.TravelManager, ApplicationUserRoleEnum.TravelDesignerRead)]
		public async Task<ActionResult> History([FromRoute]string id, CancellationToken ct)
		{
			await using var context = GetDataContext($"History of scheme \"{id}\" is requesting.");
			// CamelCaseJson returns the history with camel-case property names, unlike the Json
			// calls elsewhere.
			SchemeHistory history = SchemeHistoryService.GetSchemeHistory(id, context);
			return CamelCaseJson(history);
		}

		#region === Other methods ===

		/// <summary>
		/// Returns an empty filter as the client's default filter settings.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner, ApplicationUserRoleEnum.TravelManager, ApplicationUserRoleEnum.TravelDesignerRead)]
		public ActionResult Settings()
		{
			using var context = GetDataContext("Scheme settings are requesting.");
			var filter = SchemeFilter.GetEmpty();

			return Json(new { filter });
		}

		/// <summary>
		/// Lists items paused in the given scheme.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public ActionResult GetPausedItems([FromBody] GetPausedItemsModel model)
		{
			using var context = GetDataContext($"List of paused items is requested (schemeGuid={model.schemeGuid}).");
			var itemIdList = SchemeService.GetPausedItemIdList(context, model.schemeGuid);
			// Each tuple becomes pnr (Item1) and pvGuid (Item2), sorted by pnr.
			var items = itemIdList.Select(n => new { pnr = n.Item1, pvGuid = n.Item2 }).OrderBy(n => n.pnr).ToList();
			return Json(new { items });
		}

		/// <summary>
		/// Method returns the available emails of the users.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public async Task<Microsoft.AspNetCore.Mvc.ActionResult> GetNotificationEmails(string query, CancellationToken ct)
		{
			// IUserService is resolved from a new service scope, which is disposed together with
			// the data context when the block ends.
			await using (var context = GetDataContext($"List of user e-mails is requested (query={query})."))
			using (var serviceScope = ServiceActivator.GetScope())
			{
				IUserService userService = serviceScope.ServiceProvider.GetService<IUserService>();
				var emails = await userService.GetUserEmailsAsync(query, context, ct).ConfigureAwait(false);
				return Json(emails);
			}
		}

		/// <summary>
		/// Returns the operational currency of specified scheme as JSON.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelDesigner)]
		public async Task<ActionResult> GetOperationalCurrency(string schemeId, CancellationToken ct)
		{
			// The context opens before the id check, so a bad id still produces a context entry.
			await using var context = GetDataContext($"Operational currency of {schemeId} scheme is requested.");
			SchemeHelper.CheckSchemeId(schemeId);

			var scheme = SchemeService.Load(schemeId, context);

			// The type test makes an optimization scheme type call the GetOperationalCurrencyAsync
			// declared on GdsOptimizationSchemeType. Every other type uses the method reached
			// through SchemeType.
			var operationalCurrency = scheme.SchemeType is GdsOptimizationSchemeType optimizationSchemeType
				? await optimizationSchemeType.GetOperationalCurrencyAsync(context, ct).ConfigureAwait(false)
				: await scheme.SchemeType.GetOperationalCurrencyAsync(context, ct).ConfigureAwait(false);

			return Json(operationalCurrency);
		}
		#endregion

		#region === Private methods ===

		/// <summary>
		/// Renders the SchemeCheckErrors view into an HTML string, from the scheme id and its
		/// current check errors. Activate calls it with showInNewWindow false.
		/// </summary>
		private async Task<string> GetCheckResultAsHtmlAsync(Scheme scheme, bool showInNewWindow)
		{
			var model = new SchemeCheckResult(scheme.Id, scheme.CheckErrors, showInNewWindow);
			var result = await this.RenderViewAsync("SchemeCheckErrors", model);
			return result;
		}

		/// <summary>
		/// Shared by Clone and Folders_MoveScheme. It uses the same read, change and write-back of
		/// the folder collection as the folder actions.
		/// </summary>
		private void MoveScheme(string schemeId, int folderId)
		{
			var folders = GlobalSettings.SchemePublicFolders;
			folders.MoveSchemeToFolder(schemeId, folderId);
			GlobalSettings.SchemePublicFolders = folders;
		}
		#endregion
	}
}
