/*
 * Serves the admin scheme editor's AJAX calls. It manages scheme folders, which are public folders
 * in global settings and private ones in the user's own settings. It also supplies toolbox steps,
 * step property views, template variables, step titles, scheme info and condition lists. Folder
 * actions read a folder collection, change it, and assign it back to the same setting. Most other
 * actions open a data context, load the scheme, and return JSON or a rendered partial view.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BrivoLio.TextTemplates;
using BrivoLio.Travel.Clients;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Helpers;
using EVDEFEN.Web.Services.Helpers;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.Processor.Data;
using EVDEFEN.Web.Services.SchemeStep;
using EVDEFEN.Web.Services.SchemeStep.Data;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
    public partial class PriceOptimizerSchemeApiController : BaseApiController
    {
        #region Folders

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess)]
        public ActionResult Folders()
        {
            // Returns the folder list from SchemeFolderHelper unchanged.
            IList<SchemeFolder> data = SchemeFolderHelper.GetList_Old();
            return Json(new { folders = data });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess)]
        public ActionResult Folders_Create([FromBody] SchemeFolder folder)
        {
            // The server stamps the creation time and creator, replacing any values the client
            // sent.
            folder.Created = DateTime.UtcNow;
            folder.CreatedBy = UserContext.Current.UserName;

            SchemeFolder data;
            if (folder.IsPublic)
            {
                var folders = GlobalSettings.SchemePublicFolders;
                // Add returns the stored folder, and that folder is what goes back to the client.
                data = folders.Add(folder);
                // Assigning the changed collection back to the setting is what hands it to the
                // setting's setter. Changing the list alone does not reach the setting.
                GlobalSettings.SchemePublicFolders = folders;
            }
            else
            {
                var folders = UserContext.Current.GetSettings().SchemeFolders;
                data = folders.Add(folder);
                UserContext.Current.GetSettings().SchemeFolders = folders;
            }

            return Json(new { folder = data });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess)]
        public ActionResult Folders_Update([FromBody] Folders_UpdateModel model)
        {
            SchemeFolder data;
            if (model.folder.IsPublic) // target is public
            {
                var publicFolders = GlobalSettings.SchemePublicFolders;
                // When the scope changes, the folder is deleted from the user's private folders
                // and added to the public ones, and both settings are written back. Otherwise it
                // is updated in place.
                if (model.scopeChanged)
                {
                    var privateFolders = UserContext.Current.GetSettings().SchemeFolders;
                    privateFolders.Delete(model.folder);
                    UserContext.Current.GetSettings().SchemeFolders = privateFolders;

                    data = publicFolders.Add(model.folder);
                }
                else
                    data = publicFolders.Update(model.folder);

                GlobalSettings.SchemePublicFolders = publicFolders;
            }
            else // target is private
            {
                var privateFolders = UserContext.Current.GetSettings().SchemeFolders;
                // This is the same move in the other direction: the folder is removed from public
                // folders and added to the private ones.
                if (model.scopeChanged)
                {
                    var publicFolders = GlobalSettings.SchemePublicFolders;
                    publicFolders.Delete(model.folder);
                    GlobalSettings.SchemePublicFolders = publicFolders;

                    data = privateFolders.Add(model.folder);
                }
                else
                    data = privateFolders.Update(model.folder);

                UserContext.Current.GetSettings().SchemeFolders = privateFolders;
            }

            return Json(new { folder = data });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess)]
        public ActionResult Folders_Delete([FromBody] SchemeFolder folder)
        {
            // Public folders are deleted without an owner check.
            if (folder.IsPublic)
            {
                // any user can delete public folder
                var folders = GlobalSettings.SchemePublicFolders;
                folders.Delete(folder);
                GlobalSettings.SchemePublicFolders = folders;
            }
            else
            {
                // only owner can delete his private folder
                if (folder.CreatedBy != UserContext.Current.UserName)
                    throw new Exception("Only creator ({0}) can delete \"{1}\" folder.".FormatWith(folder.CreatedBy, folder.Name));

                var folders = UserContext.Current.GetSettings().SchemeFolders;
                folders.Delete(folder);
                UserContext.Current.GetSettings().SchemeFolders = folders;
            }

            return Json(new object());
        }

        [HttpGet]
        [AjaxRolesAuthorize(/*no access restrictions*/)]
        public ActionResult HasPrivateFolders()
        {
            // Only folders from the user's own settings that are not marked public are counted.
            var folders = UserContext.Current.GetSettings().SchemeFolders.Folders.Where(n => !n.IsPublic).ToList();
            return Json(new { hasPrivateFolders = folders.Count > 0 });
        }

        #endregion Folders

        #region Visual Editor for WordFlow

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess)]
        public ActionResult Toolbox(string schemeId)
        {
            // The id is validated before a data context is opened.
            SchemeHelper.CheckSchemeId(schemeId);

            using (var context = GetDataContext("Toolbox for scheme \"" + schemeId + "\" is requesting."))
            {
                Scheme scheme = SchemeService.Load(schemeId, context);
                ToolboxSteps toolbox = SchemeStepService.GetSteps(scheme, context);
                GdsEnum gdsType = scheme.GetGdsType();
                // An Unknown GDS type is sent as an empty string instead of its name.
                return Json(new { steps = toolbox.Steps, gdsRelations = toolbox.GdsRelations, gdsType = gdsType != GdsEnum.Unknown ? gdsType.ToString() : string.Empty });
            }
        }

        /// <summary>
        /// Builds the toolbox from the posted scheme JSON rather than the stored scheme, so unsaved
        /// editor changes are reflected.
        /// </summary>
        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess)]
        public ActionResult ToolboxSteps([FromBody] ToolboxStepsModel model)
        {
            if (model.SchemeId.IsEmpty())
                throw new ArgumentNullException(nameof(model.SchemeId));

            if (model.SchemeJson.IsEmpty())
                throw new ArgumentNullException(nameof(model.SchemeJson));

            SchemeHelper.CheckSchemeId(model.SchemeId);
            
            using (var context = GetDataContext("Toolbox steps for scheme \"" + model.SchemeId + "\" is requesting."))
            {
                Scheme scheme = Scheme.FromJson(model.SchemeJson);
                ToolboxSteps toolbox = SchemeStepService.GetSteps(scheme, context);
                GdsEnum gdsType = scheme.GetGdsType();
                return Json(new { steps = toolbox.Steps, gdsRelations = toolbox.GdsRelations, gdsType = gdsType != GdsEnum.Unknown ? gdsType.ToString() : string.Empty });
            }
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess, ApplicationUserRoleEnum.Writer, ApplicationUserRoleEnum.TravelAgent)]
        public async Task<ActionResult> Prop(string stepType, string schemeId, bool? editMode)
        {
            if (stepType.IsEmpty())
                throw new ArgumentNullException(nameof(stepType));

            // The step type comes from the client as a type name. An unknown name gives an empty
            // result.
            var type = Type.GetType(stepType);
            if (type == null)
                return new EmptyResult();

            await using var context = GetDataContext($"Property view for step \"{stepType}\" is requesting (schemeId=\"{schemeId}\", editMode={editMode}).");

            ViewData["EditMode"] = editMode ?? false;

            var sch = schemeId.IsEmpty() ? null : SchemeService.Load(schemeId, context);
            // Only Step types with a public parameterless constructor are created. Anything else
            // leaves obj null and throws below.
            var obj = typeof(Step).IsAssignableFrom(type) ? type.GetConstructor(Type.EmptyTypes)?.Invoke(null) : null;

            if (obj is not Step)
                throw new NullReferenceException("Unable to get Step object for \"" + stepType + "\".");

            var step = (Step)obj;
            step.Scheme = sch;

            // Start steps are checked first. GDS start steps, including subclasses, get their own
            // view and are rendered to HTML content.
            if (type == typeof(StartStep) || type.IsSubclassOf(typeof(StartStep)))
            {
                var viewPath = (type == typeof(EVDEFEN.Travel.Processor.WF.GdsStartStep) || type.IsSubclassOf(typeof (EVDEFEN.Travel.Processor.WF.GdsStartStep))) ?
                    "~/Views/Scheme/WFEditor/_GdsStartStepProperties.cshtml" :
                    "~/Views/Scheme/WFEditor/_StartStepProperties.cshtml";
                string candidateSelectorsHtml = await this.RenderViewAsync(viewPath, step).ConfigureAwait(false);
                return new ContentResult { Content = candidateSelectorsHtml };
            }

            // IsSubclassOf excludes the type itself, so a plain ConditionsStep, GdsActionStepBase
            // or ActionStep falls through to the generic view.
            if (type.IsSubclassOf(typeof(ConditionsStep)))
                return PartialView("~/Views/Scheme/WFEditor/_ConditionsStepProperties.cshtml", step);

            // This is tested before ActionStep, so a type that matches both gets the GDS view.
            if (type.IsSubclassOf(typeof(GdsActionStepBase)))
                return PartialView("~/Views/Scheme/WFEditor/_GdsActionStepBaseProperties.cshtml", step as GdsActionStepBase);

            if (type.IsSubclassOf(typeof(ActionStep)))
                return PartialView("~/Views/Scheme/WFEditor/_ActionStepProperties.cshtml", step as ActionStep);

            if (step is RepeatStep repeatStep)
                return PartialView("~/Views/Scheme/WFEditor/_RepeatStepProperties.cshtml", repeatStep);

            if (step is PauseStep pauseStep)
                return PartialView("~/Views/Scheme/WFEditor/_PauseStepProperties.cshtml", pauseStep);

            // Any other step uses the generic property view.
            return PartialView("~/Views/Scheme/WFEditor/Prop.cshtml", step);
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess, ApplicationUserRoleEnum.Writer, ApplicationUserRoleEnum.TravelAgent)]
        public async Task<ActionResult> ReservationSources(string schemeId)
        {
            if (schemeId.IsEmpty())
                throw new ArgumentNullException(nameof(schemeId));

            using var context = GetDataContext("Reservation sources of \"{0}\" scheme is requesting.".FormatWith(schemeId));

            Scheme scheme = SchemeService.Load(schemeId, context);
            // A new GDS start step wraps the loaded scheme so the reservation sources view can be
            // rendered for it.
            GdsStartStep step = new GdsStartStep { Scheme = scheme };
            string candidateSelectorsHtml = await this.RenderViewAsync("~/Views/Scheme/WFEditor/ReservationSources.cshtml", step).ConfigureAwait(false);

            return Json(new { html = candidateSelectorsHtml });
        }

        /// <summary>
        /// Returns built-in and custom template variables as one JSON list, sorted by group and
        /// order.
        /// </summary>
        [HttpGet]
        public ActionResult Templatevars(VariableScope scope = default(VariableScope), VariableType type = default(VariableType))
        {
            using var context = GetDataContext("Template variables are requesting.");
            var variablesList = Variable.CreateAllVariables(scope);
            // The "Backoffice" group is removed when no backoffice connector is configured.
            if (BackofficeAppConnector.Default == null)
                variablesList = variablesList.Where(n => !n.GroupName.EqualsIgnoreCase("Backoffice")).ToList();

            var customVariables = VariablesService.GetAllVariables(context, true, scope, type);
            for (int i = 0; i < customVariables.Count; ++i)
            {
                var ipo = customVariables[i] as IPersistentObject;
                // Persistent variables are identified by their ObjectFabric full id. Others use
                // their type's full name.
                string variableId = ipo != null ? ObjectFabric.MakeFullId(ipo.GetType(), ipo.Id) : customVariables[i].GetType().GetFullName();

                variablesList.Add(new CustomField(
                    variableId,
                    customVariables[i].Name/*uniqueName*/, customVariables[i].Name/*displayName*/,
                    customVariables[i].Name,
                    customVariables[i].Scope,
                    customVariables[i].Source.HasCloseTag));
            }

            foreach (var variable in variablesList)
                variable.Order = GetOrderString(variable);

            // Sorts by the padded group and order key, then by name.
            variablesList = variablesList.OrderBy(n => n.Order).ThenBy(n => n.Name).ToList();
            var result = variablesList.ObjectToJson();

            return Content(result, "application/json");
        }

        private static string GetOrderString(Variable variable)
        {
            var groupName = variable.GroupName;
            if (groupName.IsEmpty() && variable.GroupNames != null && variable.GroupNames.Length > 0)
                groupName = variable.GroupNames[0];

            // Only the part of Order before the first dot counts. For "3.2" the key uses "3".
            var order = variable.Order.IsNotEmpty() ? variable.Order.Split('.')[0] : string.Empty;

            // The group is padded to a fixed width and the order is zero-padded on the left, so
            // order "3" sorts before "12" within the same group.
            return groupName.PadRight(MAX_VARIABLE_GROUP_LENGTH) + order.PadLeft(MAX_VARIABLE_GROUP_NUMBER_LENGTH, '0');
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess)]
        public ActionResult GetTitle([FromBody] GetTitleModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // A quoted JSON string such as "\"{...}\"" loses its outer quotes before it is
            // deserialized.
            if (model.data.StartsWith("\"", StringComparison.Ordinal) && model.data.EndsWith("\"", StringComparison.Ordinal))
                model.data = model.data.Substring(1, model.data.Length - 2);

            // This anonymous object is only a shape for DeserializeAnonymous further down.
            var snippet = new
            {
                title = string.Empty,
                type = string.Empty,
                candidateSelector = new object(),
                action = new object(),
                condition = new object()
            };

            // scheme step 1
            try
            {
                // First attempt: the data deserializes directly into a Step.
                if (model.data.Deserialize() is Step step)
                {
                    using (var context = GetDataContext("GetTitle"))
                    {
                        step.BuildTitle(context, model.schemeTypeName);
                    }

                    return CreateTitleResult(step.Title, model.format);
                }

                // scheme step 2
                if (model.data.Deserialize() is JObject jObject)
                {
                    // Second attempt: the type named in "$type" is resolved and the data is
                    // deserialized as that type, if it is a Step.
                    var typeName = jObject.Value<string>("$type");
                    if (!string.IsNullOrWhiteSpace(typeName))
                    {
                        var type = Type.GetType(typeName);
                        if (type != null && typeof(Step).IsAssignableFrom(type) && (step = model.data.Deserialize(type) as Step) != null)
                        {
                            using (var context = GetDataContext("GetTitle"))
                            {
                                step.BuildTitle(context, model.schemeTypeName);
                            }

                            return CreateTitleResult(step.Title, model.format);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged at debug level, and the lookup falls through to
                // the snippet forms.
                Log.ForContext<PriceOptimizerSchemeApiController>().Debug(ex, "GetTitle");
            }

            snippet = model.data.DeserializeAnonymous(snippet);

            // scheme steps
            try
            {
                // scheme condition
                if (snippet.condition is Condition condition)
                    return CreateTitleResult(condition.DisplayName, model.format);

                // scheme candidate selector
                if (snippet.candidateSelector is CandidateSelector candidateSelector)
                    return CreateTitleResult(candidateSelector.DisplayName, model.format);

                // scheme action step
                if (snippet.action is ActionBase actionBase)
                    return CreateTitleResult(actionBase.Title, model.format);

                // scheme repeat step
                var stepTitle = GetStepTitle<RepeatStep>(model.data, model.schemeTypeName);
                if (stepTitle != null)
                    return CreateTitleResult(stepTitle, model.format);

                // scheme pause step
                stepTitle = GetStepTitle<PauseStep>(model.data, model.schemeTypeName);
                if (stepTitle != null)
                    return CreateTitleResult(stepTitle, model.format);
            }
            catch (Exception ex)
            {
                Log.ForContext<PriceOptimizerSchemeApiController>().Debug(ex, "GetStepTitle");
            }

            // A snippet with no title gives a fixed fallback text.
            return snippet.title.IsEmpty() ? CreateTitleResult("Cannot create title, sorry.", model.format) : CreateTitleResult(snippet.title, model.format);
        }

        private ActionResult CreateTitleResult(string value, string format)
        {
            // Any format other than "json", compared without regard to case, returns the title as
            // plain content.
            return format.ToSafeLower() == "json" ? Json(new { title = value }) : (ActionResult)Content(value);
        }

        /// <summary>
        /// The title of the step when the data is a step of type T: it holds a member of T's own
        /// and none that T does not have; null otherwise.
        /// </summary>
        private string GetStepTitle<T>(string data, string schemeTypeName) where T : Step
        {
            T step;
            try
            {
                var contract = (Newtonsoft.Json.Serialization.JsonObjectContract)Newtonsoft.Json.JsonSerializer.CreateDefault().ContractResolver.ResolveContract(typeof(T));
                // Own members are the JSON property names declared on T itself, not inherited
                // ones.
                var ownMembers = contract.Properties.Where(n => n.DeclaringType == typeof(T)).Select(n => n.PropertyName).ToHashSet(StringComparer.OrdinalIgnoreCase);
                // Data with none of T's own properties is rejected early, so a RepeatStep check
                // cannot match pause step data.
                if (!JObject.Parse(data).Properties().Any(n => ownMembers.Contains(n.Name)))
                    return null;
                // MissingMemberHandling.Error makes any property that T does not know throw, which
                // gives null below.
                step = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(data, new Newtonsoft.Json.JsonSerializerSettings { MissingMemberHandling = Newtonsoft.Json.MissingMemberHandling.Error });
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return null;
            }
            if (step == null)
                return null;

            using (var context = GetDataContext("GetStepTitle"))
                step.BuildTitle(context, schemeTypeName);
            return step.Title;
        }
        #endregion Visual Editor for WordFlow

        #region info

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess, ApplicationUserRoleEnum.Writer, ApplicationUserRoleEnum.TravelAgent)]
        public ActionResult Info([FromBody] InfoModel model)
        {
            using var context = GetDataContext("Info of scheme \"" + model.schemeId + "\" is requesting.");
            
            // Long cache use is set before the scheme info and lookups are read through this
            // context.
            context.CacheUse = CacheUseHint.Long;

            SchemeHelper.CheckSchemeId(model.schemeId);

            SchemeVersionInfo info = SchemeService.GetVersionInfo(context, model.schemeId);
            var offices = Url.Offices(GdsEnum.Unknown);
            var schemeTypes = SchemeService.GetSchemeTypes();

            // This is the difference in whole seconds between UTC now and CurrentTZTime of the
            // backoffice timezone, or 0 if none is set. A time two hours ahead gives -7200.
            double serverSec = GlobalSettings.BackofficeTimezone != null ?
                Math.Round((DateTime.UtcNow - GlobalSettings.BackofficeTimezone.CurrentTZTime()).TotalSeconds) :
                0d;

            return Json(new
            {
                schemeName = info.SchemeName, schemeTypeName = info.SchemeTypeName, created = info.Created,
                hasHistory = info.SchemeHasHistory, state = info.State, hasDraft = info.SchemeHasDraft, lastSaved = info.LastSaved, author = info.Author,
                lastVersionId = info.LastVersionId, lastVersionActivated = info.LastVersionActivated, lastVersionActivatedBy = info.LastVersionActivatedBy, lastVersionLastSaved = info.LastVersionLastSaved, lastVersionLastSavedBy = info.LastVersionLastSavedBy,
                offices, steps = info.Steps, schemeTypes, serverSec, message = string.Empty
            });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess)]
        public ActionResult SchemeTypeInfo([FromBody] SchemeTypeInfoModel model)
        {
            // The GDS name must parse to GdsEnum. Otherwise an ArgumentException is thrown.
            if (!model.gdsType.TryParse<GdsEnum>(out var gdsType))
                throw new ArgumentException("Incorrect \"{0}\" value: {1}".FormatWith(typeof(GdsEnum).Name, model.gdsType));

            // For Amadeus and Sabre, the configured wrong-FOP responses are joined with line
            // breaks and followed by a note. Other GDS types get only the note.
            string wrongFopTooltip = gdsType switch
            {
                GdsEnum.Amadeus => AmadeusSettings.AmadeusResponsesWrongFOP
                    .Aggregate((i, j) => i + "<br/>" + j) + "<br/><span class=\"tooltip-notes\">" + "List of system responses indicating the FOP problems can be found<br/>on the \"System settings\" page." + "</span>",

                GdsEnum.Sabre => SabreSettings.SabreResponsesWrongFOP
                    .Aggregate((i, j) => i + "<br/>" + j) + "<br/><span class=\"tooltip-notes\">" + "List of system responses indicating the FOP problems can be found<br/>on the \"System settings\" page." + "</span>",
                _ => "List of system responses indicating the FOP problems can be found<br/>on the \"System settings\" page."
            };
            return Json(new { tooltip = wrongFopTooltip });
        }

        #endregion info

        #region conditions

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess, ApplicationUserRoleEnum.Writer, ApplicationUserRoleEnum.TravelAgent)]
        public ActionResult ConditionsInfo([FromBody] ConditionsInfoModel model)
        {
            using var context = GetDataContext("Conditions info of scheme \"{0}\" is requesting.".FormatWith(model.schemeId));
            SchemeHelper.CheckSchemeId(model.schemeId);

            Scheme scheme = SchemeService.GetScheme(context, model.schemeId);
            // The condition types depend on both the scheme's type and the posted GDS type. They
            // are then grouped for the client.
            Type[] types = SchemeStepService.GetSchemeConditionTypes(scheme.SchemeType, model.gdsType);
            ConditionGroup[] conditionGroups = ProcessorService.GetConditionGroups(types);
            // The full name of the negating condition type is sent, so the client can build "not"
            // conditions.
            string notConditionsType = typeof(NotCondition).GetFullName();

            return Json(new { conditionGroups, notConditionsType });
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess, ApplicationUserRoleEnum.Writer, ApplicationUserRoleEnum.TravelAgent)]
        public ActionResult ConditionsInfo_SourceTicket()
        {
            IList<ICondition> conditions = SchemeStepService.GetSourceTicketConditions();
            // Ticket conditions are grouped, and TicketNotCondition is sent as the negating type.
            ConditionGroup[] conditionGroups = SchemeStepService.GetTicketConditionGroups(conditions);
            string notConditionsType = typeof(TicketNotCondition).GetFullName();

            return Json(new { conditionGroups, notConditionsType });
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.BackofficeAccess, ApplicationUserRoleEnum.Writer, ApplicationUserRoleEnum.TravelAgent)]
        public ActionResult ConditionsInfo_SourceTicketCoupon()
        {
            // Coupon conditions are returned ungrouped, together with CouponNotCondition.
            var conditions = SchemeStepService.GetSourceTicketCouponConditions();
            string notConditionsType = typeof(CouponNotCondition).GetFullName();

            return Json(new { conditions, notConditionsType });
        }
        #endregion conditions
    }
}
