/*
 * Serves the JSON admin endpoints for price optimizer schemes: list and search, build a new one,
 * create, load, check, save, rename, clone, import, delete, enable, disable and activate. Most
 * actions open a data context through GetDataContext with a message describing the request. They
 * get a Scheme from SchemeService, SchemeJsonService or Scheme's static methods, call one
 * persisting or state-changing method on it, and throw when that method returns false. Check and
 * Save take the scheme JSON from the raw request body, optionally compressed. Check and Activate
 * turn the scheme's CheckErrors into HTML through the SchemeCheckErrors view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using BelbeRix.Converters;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Models;
using EVDEFEN.Web.Services.Schemes;
using EVDEFEN.Web.Services.User;
using Serilog;
using EVDEFEN.Tasks.Processor;
using System.Security.Claims;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.Journal;

namespace EVDEFEN.Web.Admin.Controllers
{
    public partial class PriceOptimizerSchemeApiController : BaseApiController
    {
        /// <summary>
        /// Runs once per process, before the controller type is first used, and caches every SSR
        /// code description keyed by its Code. ToDictionary throws on a duplicate Code, and an
        /// exception here fails the type initializer, which leaves every action of this controller
        /// unusable until restart.
        /// </summary>
        static PriceOptimizerSchemeApiController()
        {
            using(var c = GetDataContext("SSR code descriptions are requesting."))
                _rssDescriptions = SSRCodeDescription.GetAllDescriptions(c).ToDictionary(n => n.Code);
        }

        /// <summary>
        /// Returns every scheme, or only the ones matching search, together with the summed active
        /// instance count, the current user's roles and the available scheme types. The result is
        /// serialized by hand rather than through Json() so that the settings below apply.
        /// </summary>
        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS, ApplicationUserRoleEnum.REPORTS)]
        public ActionResult Index(string search = null)
        {
            // The log message includes the search text only when one was given.
            using (var c = GetDataContext("List of schemes is requesting" + (search.IsEmpty() ? "." : " (search='{0}')." .FormatWith(search))))
            {
                // The full list is always loaded and then filtered in memory, so
                // activeInstanceCount below sums only the schemes that survived the filter.
                var list = WFSchemeList.GetList(c);
                if (search.IsNotEmpty())
                    list = FilterSchemeInfoList(list, search);


                var g = new
                {
                    list,
                    activeInstanceCount = list.Sum(n => n.ActiveInstanceCount),
                    userRoles = UserContext.Current.GetRoles(),
                    schemeTypes = SchemeService.GetSchemeTypes()
                };
                // Reference loops are dropped instead of throwing, and TypeNameHandling.Auto
                // writes a type name only where a value's runtime type differs from its declared
                // type.
                var settings = new JsonSerializerSettings()
                {
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                    TypeNameHandling = TypeNameHandling.Auto,
                    PreserveReferencesHandling = PreserveReferencesHandling.None

                };
                // Enums are written as their names, not as numbers.
                settings.Converters.Add(new StringEnumConverter() { });
                settings.Converters.Add(new DateTimeConverter());
                settings.ContractResolver = BelbeRix.JsonCustomExcludeContractResolver.Instance;
                var json = JsonConvert.SerializeObject(g, settings);
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// Keeps a SchemeInfo when its Actual or its Draft version matches, in the original order.
        /// Because &amp;&amp; binds tighter than ||, a null or non-Scheme Actual simply falls
        /// through to the Draft test.
        /// </summary>
        private List<SchemeInfo> FilterSchemeInfoList(IEnumerable<SchemeInfo> schemeInfoList, string search)
        {
            var result = new List<SchemeInfo>();

            foreach (var schemeInfo in schemeInfoList)
            {
                if (schemeInfo.Actual is Scheme actualScheme && IsSchemeMatch(actualScheme, search) ||
                   schemeInfo.Draft is Scheme draftScheme && IsSchemeMatch(draftScheme, search))
                {
                    result.Add(schemeInfo);
                }
            }
            return result;
        }

        /// <summary>
        /// Has two modes. Without '%' it does a case-insensitive substring search in Name and
        /// Description. With '%' the whole Name or Description must match a pattern in which each
        /// '%' stands for one or more characters. For example, "Fare%" becomes ^Fare.+$, which
        /// matches "Fare rules" but neither "Fare" nor "My Fare rules".
        /// </summary>
        private static bool IsSchemeMatch(Scheme scheme, string search)
        {
            // An empty search matches nothing; Index calls the filter only with a non-empty
            // search.
            if (search.IsEmpty())
                return false;

            if (search.IndexOf("%") == -1)
            {
                if (scheme.Name.IsNotEmpty() && scheme.Name.IndexOf(search, StringComparison.InvariantCultureIgnoreCase) != -1)
                    return true;
                if (scheme.Description.IsNotEmpty() && scheme.Description.IndexOf(search, StringComparison.InvariantCultureIgnoreCase) != -1)
                    return true;

                return false;
            }

            // Regex.Escape leaves '%' untouched, so the Replace still finds it, while every other
            // regex metacharacter in the search is taken literally.
            var likePattern = "^" + Regex.Escape(search).Replace("%", ".+") + "$";
            // Singleline lets '.' also match line breaks, so a pattern can match a multi-line
            // description.
            var likeRegex = new Regex(likePattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (scheme.Name.IsNotEmpty() && likeRegex.IsMatch(scheme.Name))
                return true;
            if (scheme.Description.IsNotEmpty() && likeRegex.IsMatch(scheme.Description))
                return true;

            return false;
        }

        /// <summary>
        /// Builds an unsaved scheme in memory, stamped with the current user, for the editor to
        /// fill in. Nothing is written here; the client later sends the edited JSON to Create.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult New([FromBody] NewModel model)
        {
            if (model == null)
                throw new ArgumentNullException("model");

            if (model.name.IsEmpty())
                throw new ArgumentNullException("name");

            if (model.schemeTypeName.IsEmpty())
                throw new ArgumentNullException("schemeTypeName");

            var scheme = new Scheme(
                model.schemeTypeName,
                UserContext.Current.GetFullName(),
                UserContext.Current.UserName)
            {
                Name = model.name
            };

            // When only one GDS type is possible, GDS-based schemes get it preselected; with
            // several, the choice is left to the user.
            if (scheme.SchemeType is GdsSchemeType gdsScheme)
            {
                if (GdsBackendBase.PossibleGdsTypes.Length == 1)
                    gdsScheme.GdsType = GdsBackendBase.PossibleGdsTypes.First();
            }

            var officesUrl = Url.Offices(GdsEnum.ATP);

            return Json(new { scheme, officesUrl });
        }

        /// <summary>
        /// Deserializes the posted JSON into a scheme, stores it, and returns the edit URL built
        /// from its guid and version number.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult Create([FromBody] CreateModel model)
        {
            if (model == null)
                throw new ArgumentNullException("model");

            if (model.schemeJson.IsEmpty())
                throw new ArgumentNullException("schemeJson");

            var scheme = Scheme.FromJson(model.schemeJson);

            // The log message embeds the whole scheme JSON.
            using (var c = GetDataContext("Scheme is creating (scheme json=\"{0}\")." .FormatWith(model.schemeJson)))
            {
                if (!scheme.Save(c, false))
                    throw new Exception("\"Save\" method of scheme returns \"false\".");

                return Json(new { url = Url.SchemeEdit(scheme.SchemeGuid.ToString(), scheme.VersionNumber.ToString()) });
            }
        }

        /// <summary>
        /// Returns the stored JSON of the scheme as-is. The form-bound parameter makes this the
        /// POST variant of GetJson.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS, ApplicationUserRoleEnum.REPORTS, ApplicationUserRoleEnum.SEARCHES)]
        public ActionResult Load([FromForm] string schemeId)
        { 
            using (var c = GetDataContext("Scheme \"" + schemeId + "\" is loading."))
            {
                var json = SchemeJsonService.GetJson(schemeId, c);
                return Content(json, "application/json");
            }
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult LoadDraft([FromForm] string schemeId)
        {
            using (var c = GetDataContext("Draft of scheme \"" + schemeId + "\" is loading."))
            {
                var json = SchemeJsonService.GetJsonOfDraft(schemeId, c);
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// GET variant that calls Load directly. Calling an action method directly runs none of its
        /// filters, so only this action's SETTINGS role requirement applies, not Load's wider role
        /// list.
        /// </summary>
        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult GetJson([FromQuery] string schemeId)
        { 
            return Load(schemeId);
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult GetDraftJson([FromQuery] string schemeId)
        { 
            return LoadDraft(schemeId);
        }

        /// <summary>
        /// Copies an existing scheme under a new name and returns the edit URL of the copy. Without
        /// a name the copy is "&lt;original name&gt; (copy)". The name is cut to 50 characters, so
        /// a 48-character original yields 55 characters before truncation and 50 after.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult Clone([FromBody] CloneModel model)
        {
            // The id is validated before any data context is opened.
            SchemeHelper.CheckSchemeId(model.SchemeId);
            using (var c = GetDataContext($"Scheme \"{model.SchemeId}\" is cloning with new name \"{model.Name}\")."))
            {
                var scheme = SchemeService.Load(model.SchemeId, c);
                var newName = model.Name.IsEmpty() ? "{0} (copy)".FormatWith(scheme.Name) : model.Name;
                newName = newName.Truncate(50, true);   
                var newScheme = scheme.Clone(newName, UserContext.Current.GetFullName(), UserContext.Current.UserName);
                if (!newScheme.Save(c, false))
                    throw new Exception("\"Save\" method of scheme returns \"false\".");
                var url = Url.SchemeEdit(newScheme.SchemeGuid.ToString(), newScheme.VersionNumber.ToString());
                return Json(new { url });
            }
        }

        /// <summary>
        /// Validates a scheme the client is editing without storing it. Its JSON comes from the
        /// request body, and the id in the query is only validated and logged.
        /// </summary>
        [HttpPost]
        [EnableBodyRewind]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public async Task<ActionResult> Check([FromQuery] string schemeId, [FromQuery] bool compressed, CancellationToken ct)
        {
            if (schemeId.IsEmpty())
                throw new ArgumentNullException("schemeId");

            SchemeHelper.CheckSchemeId(schemeId);

            var schemeJson = ReadInputStream();

            if (schemeJson.IsEmpty())
                throw new ArgumentNullException("schemeJson");

            var scheme = SchemeJsonService.GetScheme(schemeJson, compressed);

            await using var context = GetDataContext("Scheme \"" + schemeId + "\" is checking.");

            // The check can modify the scheme it validates, which it reports through
            // SchemeChanged.
            var checkResult = await scheme.CheckAsync(context, default, ct).ConfigureAwait(true);

            // A scheme counts as valid only when the check changed nothing and found neither
            // errors nor warnings.
            var isValid = !checkResult.SchemeChanged && !checkResult.HasErrors && !checkResult.HasWarnings;

            // The HTML report is rendered only for an invalid result; a valid one returns an empty
            // string.
            var messageAsHtml = isValid ? string.Empty : await GetCheckResultAsHtmlAsync(scheme, false).ConfigureAwait(false);

            // The updated JSON is sent back only when the check changed the scheme, so the client
            // can replace its copy; otherwise it is empty.
            var updatedSchemeJson = checkResult.SchemeChanged ? Scheme.ToJson(scheme) : string.Empty;

            RouteData.DataTokens.Add("ParentActionViewContext", "fake");

            return Json(new
            {
                isValid,
                hasErrors = checkResult.HasErrors,
                errorCount = checkResult.ErrorCount,
                warningCount = checkResult.WarningCount,
                messageAsHtml,
                schemeChanged = checkResult.SchemeChanged,
                updatedSchemeJson
            });
        }

        /// <summary>
        /// Reads scheme.CheckErrors, so it must run after CheckAsync or ActivateAndEnableAsync has
        /// filled them in.
        /// </summary>
        private async Task<string> GetCheckResultAsHtmlAsync(Scheme scheme, bool showInNewWindow)
        {
            var model = new SchemeCheckResult(scheme.Id, scheme.CheckErrors, showInNewWindow);
            return await this.RenderViewAsync("SchemeCheckErrors", model)
                             .ConfigureAwait(false);
        }

        /// <summary>
        /// Loads the stored scheme, sets a name cut to 50 characters, saves it, and returns the new
        /// save timestamp for the editor.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult Rename([FromBody] RenameModel model)
        {

            SchemeHelper.CheckSchemeId(model.schemeId);
            using (var c = GetDataContext("Scheme \"{0}\" is renaming to \"{1}\"." .FormatWith(model.schemeId, model.newName)))
            {
                var scheme = SchemeService.Load(model.schemeId, c, true, UserContext.Current.GetFullName());
                scheme.Name = model.newName.Truncate(50, true);
                if (!scheme.Save(c, false))
                    throw new Exception("\"Save\" method of scheme returns \"false\".");

                return Json(new { lastSave = scheme.LastSave });
            }
        }

        /// <summary>
        /// Stores the edited scheme from the request body and records the change in the scheme
        /// journal. OnBeforeDraftSaveAsync must run before SaveAsync so that it reads the version
        /// that is about to be overwritten.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public async Task<ActionResult> Save([FromQuery] string schemeId, [FromQuery] bool compressed, CancellationToken ct)
        {
            Log.ForContext<PriceOptimizerSchemeApiController>().Debug("Saving of scheme {SchemeId} is requesting", schemeId);

            if (schemeId.IsEmpty())
                throw new ArgumentNullException("schemeId");

            SchemeHelper.CheckSchemeId(schemeId);

            var schemeJson = ReadInputStream();

            if (schemeJson.IsEmpty())
                throw new ArgumentNullException("schemeJson");

            var scheme = SchemeJsonService.GetScheme(schemeJson, compressed);

            await using var context = GetDataContext("Scheme \"{0}\" is saving (scheme json=\"{1}\")."
                                               .FormatWith(schemeId, schemeJson));

            Newtonsoft.Json.Linq.JToken oldVersionToken = null;
            var saveOldVersion = false;
            var onBeforeDraftSaveSuccess = true;

            // A journal preparation failure is logged and does not block the save, but it clears
            // onBeforeDraftSaveSuccess, so no journal entry is written afterwards.
            try
            {
                (oldVersionToken, saveOldVersion) = await JournalSchemeService.OnBeforeDraftSaveAsync(schemeId, context, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<PriceOptimizerSchemeApiController>().Error(ex, "Unable to prepare journal saving data for scheme \"{SchemeId}\"", schemeId);
                onBeforeDraftSaveSuccess = false;
            }

            // When SaveAsync returns false the action throws, and the journal is not updated.
            var res = await scheme.SaveAsync(context, false, ct).ConfigureAwait(false);

            if (!res)
                throw new Exception($"\"Save\" method of scheme \"{schemeId}\" returns \"false\".");

            Log.ForContext<PriceOptimizerSchemeApiController>().Debug("Scheme {SchemeId} is saved by {UserFullName}", schemeId, UserContext.Current.GetFullName());

            if (onBeforeDraftSaveSuccess)
            {
                // The journal update uses the old version token and flag captured before the save.
                // It runs only after a successful save, so an exception here surfaces even though
                // the scheme is already stored.
                await JournalSchemeService.OnAfterDraftSaveAsync(oldVersionToken, saveOldVersion, schemeId, scheme.Name, UserContext.Current.UserName, context, ct).ConfigureAwait(false);
            }
            return Json(new { lastSave = scheme.LastSave });
        }

        /// <summary>
        /// Replaces the description of the stored scheme; null or empty descriptions are not
        /// rejected. Returns the description as it stands after saving.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult Description_Update([FromBody] Description_UpdateModel model)
        {
            if (model == null)
                throw new ArgumentNullException("model");

            if (model.schemeId.IsEmpty())
                throw new ArgumentNullException("schemeId");

            SchemeHelper.CheckSchemeId(model.schemeId);
            using (var c = GetDataContext("Description of scheme \"{0}\" is updating." .FormatWith(model.schemeId)))
            {
                var scheme = SchemeService.Load(model.schemeId, c, true, UserContext.Current.GetFullName());
                scheme.Description = model.description;
                if (!scheme.Save(c, false))
                    throw new Exception("\"Save\" method of scheme returns \"false\".");

                return Json(new { description = scheme.Description });
            }
        }

        /// <summary>
        /// Loads the scheme through the same path as the other edits and deletes it in the name of
        /// the current user.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public async Task<ActionResult> Delete([FromBody] LoadModel model, CancellationToken ct)
        {
            SchemeHelper.CheckSchemeId(model.schemeId);

            await using var context = GetDataContext("Scheme \"{0}\" is deleting." .FormatWith(model.schemeId));

            var scheme = SchemeService.Load(model.schemeId, context, true, UserContext.Current.GetFullName());

            if (!await scheme.DeleteAsync(context, UserContext.Current.GetFullName(), ct))
                throw new Exception("\"Delete\" method of scheme returns \"false\".");

            return Json(new { });
        }
    
        /// <summary>
        /// Enables the scheme identified by the guid parsed from schemeId. The enabled or last
        /// activated version is looked up first, and a missing one ends in an exception.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public async Task<ActionResult> Enable([FromBody] LoadModel model, CancellationToken ct)
        {
            var schemeGuid = SchemeHelper.ParseSchemeId(model.schemeId);

            await using var context = GetDataContext("Scheme \"{0}\" is enabling." .FormatWith(model.schemeId));

            var scheme = await SchemeService.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct) ?? throw new Exception("Unable get enabled or activated scheme with Id \"{0}\".".FormatWith(schemeGuid));

            // The lookup result is replaced by an instance loaded by its Id through
            // SchemeService.Load, the same path the other editing actions use, and enabling acts
            // on that instance.
            scheme = SchemeService.Load(scheme.Id, context, true, UserContext.Current.GetFullName());

            if (!await scheme.EnableAsync(UserContext.Current.GetFullName(), UserContext.Current.UserName, context, ct))
                throw new Exception("\"Enable\" method of scheme returns \"false\".");

            return Json(new { });
        }

        /// <summary>
        /// Follows the same lookup-and-reload steps as Enable, then disables the scheme.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public async Task<ActionResult> Disable([FromBody] LoadModel model, CancellationToken ct)
        {
            var schemeGuid = SchemeHelper.ParseSchemeId(model.schemeId);

            await using var context = GetDataContext("Scheme \"{0}\" is disabling.".FormatWith(model.schemeId));

            var scheme = await SchemeService.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct) ?? throw new Exception("Unable get enabled or activated scheme with Id \"{0}\".".FormatWith(schemeGuid));

            scheme = SchemeService.Load(scheme.Id, context, true, UserContext.Current.GetFullName());

            if (!await scheme.DisableAsync(UserContext.Current.GetFullName(), UserContext.Current.UserName, context, ct))
                throw new Exception("\"Disable\" method of scheme returns \"false\".");

            // Warning tasks are created only after DisableAsync has reported success; a false
            // result throws first.
            CheckDisabledSchemeTask.CreateWarningTasks(context, scheme);

            return Json(new { });
        }
        
        /// <summary>
        /// Activates the draft of the scheme and enables it, optionally ignoring warnings, and
        /// reports counts and HTML for any problems found.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public async Task<ActionResult> Activate([FromBody] ActivateModel model, CancellationToken ct)
        {
            var schemeGuid = SchemeHelper.ParseSchemeId(model.schemeId);

            using var context = GetDataContext("Scheme \"{0}\" is activating (suppressWarnings={1})."
                    .FormatWith(model.schemeId, model.suppressWarnings));

            var scheme = SchemeService.GetDraft(schemeGuid, UserContext.Current.GetFullName(), context);

            // The note, the suppressWarnings flag and requestSourceStartImmediately are passed
            // from the request as they are.
            var success = await scheme.ActivateAndEnableAsync(
                   UserContext.Current.GetFullName(),
                   context,
                   model.suppressWarnings,
                   model.note,
                   null,
                   ct,
                   model.requestSourceStartImmediately).ConfigureAwait(true);

            var warningCount = 0;
            var errorCount = 0;

            // When the activation left no CheckErrors, both counts stay zero.
            if (scheme.CheckErrors != null)
            {
                // The counts are of CheckErrors entries, not individual messages, and an entry
                // with both warnings and errors is counted in both.
                warningCount = scheme.CheckErrors.Count(err => err.HasWarnings);
                errorCount = scheme.CheckErrors.Count(err => err.HasErrors);
            }

            // hasErrors needs both a failure and at least one error entry. For example, a failed
            // activation with 0 error entries and 2 warning entries gives success false, hasErrors
            // false and warningCount 2.
            var hasErrors = !success && errorCount > 0;

            var messageAsHtml = string.Empty;

            // Any failed activation renders the report HTML, even when only warnings are present.
            if (!success)
            {
                messageAsHtml = await GetCheckResultAsHtmlAsync(scheme, false).ConfigureAwait(false);
            }

            RouteData.DataTokens.Add("ParentActionViewContext", "fake");

            return Json(new
            {
                success,
                hasErrors,
                messageAsHtml,
                url = Url.Schemes(),
                warningCount,
                errorCount
            });
        }

        /// <summary>
        /// Builds a new scheme from exported JSON under the given name, cut to 50 characters, and
        /// owned by the current user. It then stores the scheme and returns its edit URL.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SETTINGS)]
        public ActionResult Import([FromBody] ImportModel model)
        {
            if (model == null)
                throw new ArgumentNullException("model");

            if (model.schemeJson.IsEmpty())
                throw new ArgumentNullException("schemeJson");

            var scheme = Scheme.ImportFromJson(model.schemeJson,
                UserContext.Current.GetFullName(),
                UserContext.Current.UserName,
                model.schemeName.Truncate(50, true));

            using (var c = GetDataContext("Scheme is importing to \"{0}\" (scheme json=\"{1}\")." .FormatWith(model.schemeName, model.schemeJson)))
            {
                if (!scheme.Save(c, false))
                    throw new Exception("\"Save\" method of scheme \"{0}\" returns \"false\"."
                                        .FormatWith(scheme.Id));

                // Unlike Create and Clone, the edit URL here is built from the scheme Id rather
                // than from its guid and version number.
                var url = Url.SchemeEdit(scheme.Id);
                return Json(new { url });
            }
        }
    }
}
