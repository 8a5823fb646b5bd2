/*
 * Serves JSON endpoints that let an admin client list, create, edit, clone, delete and validate
 * custom variables and pick the settings for their sources. Every action first opens a data
 * context with a log message through GetDataContext, inside a using, so the context is disposed
 * when the action returns. Reads and writes go through VariablesService, ObjectFabric and the
 * CustomVariable's own SaveAsync and DeleteAsync. Sources travel as JSON carrying a "$type"
 * property: GetVariableSource resolves and checks that type before deserializing, and
 * CreateVariableSource builds a fresh default source for New. Failures are thrown as exceptions,
 * except the refused Delete and the Check result, which come back as isSuccess false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Processor.Variables;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sherpa;
using EVDEFEN.Travel.Sherpa.Variables;
using EVDEFEN.Travel.Variables;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.Templates;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Services.VariableTree;
using SegmentTypeEnum = EVDEFEN.Travel.DataFabric.SegmentTypeEnum;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class VariableApiController : BaseApiController
    {
        /// <summary>
        /// Upper bound that GetCloneName keeps every generated clone name within, truncating the
        /// original name so the suffix always fits.
        /// </summary>
        private const int VariableNameLength = 20;

        /// <summary>
        /// Request body for GetTree; search is handed to the tree service as the filter text
        /// together with the current user name.
        /// </summary>
        public class SearchModel
        {
            #region Constructors

            public SearchModel(string search)
            {
                this.search = search;
            }

            #endregion
            public string search { get; set; }
        }

        #region Http Handlers

        /// <summary>
        /// Gets Variable setting: types list
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.View, ApplicationUserRoleEnum.Edit)]
        public ActionResult Settings()
        {
            // The context only scopes this request; it is disposed when the block exits, after the
            // type list has been built.
            using (GetDataContext("Variable settings are requesting."))
            {
                // Every VariableType value sorted by display text, the same list that Types and
                // Variables return.
                var types = GetVariableTypes();

                return Json(new { types });
            }
        }

        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.View, ApplicationUserRoleEnum.Edit)]
        public async Task<ActionResult> GetTree([FromBody]SearchModel searchModel, CancellationToken ct)
        {
            using var context = GetDataContext("Variable tree is requesting.");
            var rootTreeFolder = await VariableTreeService
                .GetTreeAsync(UserContext.Current.UserName, searchModel.search, context, ct)
                .ConfigureAwait(false);
            return Json(new { rootFolder = rootTreeFolder }); 
        }

        /// <summary>
        /// Gets list of variables
        /// </summary>
        [HttpGet]
        [Obsolete]
        [AjaxRolesAuthorize]
        public async Task<ActionResult> Variables(CancellationToken ct)
        {
            using var context = GetDataContext("Custom variables are requesting.");
            // Passing Any for both scope and type requests custom variables without scope or type
            // filtering; the type list is sent alongside so the client needs only one call.
            var variables = await VariablesService.GetCustomVariablesAsync(context, false, VariableScope.Any, VariableType.Any, ct).ConfigureAwait(false);
            var variableTypes = GetVariableTypes();
            return Json(new { variables, variableTypes });
        }

        /// <summary>
        /// Gets custom variable by given id
        /// </summary>
        [HttpGet]
        [AjaxRolesAuthorize]
        public async Task<ActionResult> Variable(string id, CancellationToken ct)
        {
            // Blank ids are rejected before any data context is opened.
            if (id.IsNullOrWhiteSpace()) throw new ArgumentException("\"id\" is empty.");
            using var context = GetDataContext("Custom variables \"{0}\" are requesting.".FormatWith(id));
            // GetCustomVariableAsync throws when nothing is found, so the response never carries a
            // null variable.
            var variable = await GetCustomVariableAsync(id, context, ct).ConfigureAwait(false);
            return Json(new { variable });
        }

        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.Edit)]
        public ActionResult New(string sourceType)
        {
            using (GetDataContext("New custom variables with \"{0}\" source is requesting.".FormatWith(sourceType)))
            {
                var variableSource = CreateVariableSource(sourceType);
                // Builds an unsaved template with an empty name, scope Any and type Text for the
                // edit form; nothing is stored here.
                var variable = new CustomVariable(string.Empty, variableSource, VariableScope.Any, type: VariableType.Text);
                return Json(new { variable });
            }
        }

        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.Edit)]
        public async Task<ActionResult> CheckName(string variableName, string idToExcept, CancellationToken ct)
        {
            if (variableName.IsNullOrWhiteSpace()) throw new ArgumentException("\"variableName\" is empty.");
            using var context = GetDataContext("Check custom variable name \"{0}\".".FormatWith(variableName));
            // idToExcept is forwarded so one record can be left out of the uniqueness check, in
            // the same way Update passes the id of the variable being edited.
            var isUnique = await VariablesService.IsNameFreeAsync(context, variableName, idToExcept, ct).ConfigureAwait(false);
            return Json(new { isUnique });
        }

        /// <summary>
        /// Body for Create and Update; sourceJson is the serialized source including its "$type"
        /// property, and type is a VariableType name given as text.
        /// </summary>
        public class VariableModel
        {
            public string id { get; set; }
            public string name { get; set; }
            public bool isDisabled { get; set; }
            public VariableScope scope { get; set; }
            public string sourceJson { get; set; }
            public string description { get; set; }
            public string type { get; set; }
        }

        [RolesAuthorize(ApplicationUserRoleEnum.Edit)]
        [HttpPost]
        public async Task<ActionResult> Create([FromBody]VariableModel model, CancellationToken ct)
        {
            if (model == null) throw new ArgumentNullException("model");
            if (model.name == null) throw new ArgumentNullException("name");
            // sourceJson must be present because GetVariableSource parses it as JSON.
            if (model.sourceJson.IsEmpty()) throw new ArgumentNullException("sourceJson");
            using var context = GetDataContext("New custom variable \"{0}\" is creating.".FormatWith(model.name));
            // No id is excluded here, so any existing variable with the same name blocks creation.
            if (await VariablesService.IsNameFreeAsync(context, model.name, ct: ct).ConfigureAwait(false) == false) throw new Exception("Unable to create custom variable: \"{0}\" name is not unique.".FormatWith(model.name));
            // Returns null when the JSON has no usable "$type" or the type does not implement
            // IVariableSource; the variable is then built with that null source.
            var source = GetVariableSource(model.sourceJson);
            var typeValue = model.type.Parse<VariableType>();
            // Author is set from the current user only on create and clone; Update leaves the
            // stored author unchanged.
            var variable = new CustomVariable(model.name, source, model.scope, typeValue)
                {
                    Author = UserContext.Current.GetFullName(),
                    IsDisabled = model.isDisabled,
                    Description = model.description
                };
            // A false result from SaveAsync is turned into an exception instead of an isSuccess
            // false response.
            if (await variable.SaveAsync(context, ct: ct).ConfigureAwait(false) == false) throw new Exception("Creating of \"{0}\" custom variable is failed.".FormatWith(model.name));
            return Json(new { isSuccess = true });
        }

        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.Edit)]
        public async Task<ActionResult> Update([FromBody]VariableModel model, CancellationToken ct)
        {
            if (model == null) throw new ArgumentNullException("model");
            if (model.id == null) throw new ArgumentNullException("id");
            if (model.sourceJson.IsEmpty()) throw new ArgumentNullException("sourceJson");
            using var context = GetDataContext("Custom variable \"{0}\" is updating.".FormatWith(model.id));
            // The variable's own id is excluded, so keeping its current name passes the check
            // while taking another variable's name fails.
            if (await VariablesService.IsNameFreeAsync(context, model.name, model.id, ct).ConfigureAwait(false) == false) throw new Exception("Unable to update custom variable: \"{0}\" name is not unique.".FormatWith(model.name));
            // The stored variable is loaded and every editable field is then overwritten from the
            // model, so fields the client leaves out are cleared rather than kept.
            var variable = await GetCustomVariableAsync(model.id, context, ct).ConfigureAwait(false);
            variable.Name = model.name;
            variable.IsDisabled = model.isDisabled;
            variable.Scope = model.scope;
            variable.Source = GetVariableSource(model.sourceJson);
            variable.Type = model.type.Parse<VariableType>();
            variable.Description = model.description;
            if (await variable.SaveAsync(context, ct: ct).ConfigureAwait(false) == false) throw new Exception("Saving of \"{0}\" custom variable is failed.".FormatWith(model.name));
            return Json(new { isSuccess = true });
        }

        public class CloneModel
        {
            public string id { get; set; }
        }

        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.Edit)]
        public async Task<ActionResult> Clone([FromBody]CloneModel model, CancellationToken ct)
        {
            if (model == null) throw new ArgumentNullException("model");
            if (model.id.IsNullOrWhiteSpace()) throw new ArgumentException("\"id\" is empty.");
            using var context = GetDataContext("Custom variable \"" + model.id + "\" is cloning...");
            var sourceVariable = await GetCustomVariableAsync(model.id, context, ct).ConfigureAwait(false);
            // Picks the first "-copy" variant of the name that no existing variable uses.
            var cloneName = await GetCloneName(sourceVariable.Name, context, ct).ConfigureAwait(false);
            // Only the name and author are new; source, scope, type, disabled flag and description
            // are taken from the original.
            var variable = new CustomVariable(cloneName, sourceVariable.Source, sourceVariable.Scope, type: sourceVariable.Type)
            {
                Author = UserContext.Current.GetFullName(),
                IsDisabled = sourceVariable.IsDisabled,
                Description = sourceVariable.Description
            };
            if (await variable.SaveAsync(context, ct: ct).ConfigureAwait(false) == false) throw new Exception("Cloning of \"{0}\" custom variable is failed.".FormatWith(sourceVariable.Name));
            // newId lets the client open the clone right away.
            return Json(new { isSuccess = true, newId = variable.Id });
        }

        /// <summary>
        /// Tries "-copy", then "-copy-1", "-copy-2" and so on, cutting the base name so the result
        /// stays within 20 characters. Example: "PassengerFullName" (17 chars) with suffix "-copy"
        /// (5) keeps its first 15 chars, giving "PassengerFullNa-copy"; if that name is taken,
        /// "-copy-1" (7) keeps 13 chars, giving "PassengerFull-copy-1". Names are compared
        /// case-insensitively, and the loop ends only when a free name is found.
        /// </summary>
        private static async Task<string> GetCloneName(string variableName, DataContext context, CancellationToken ct)
        {
            // The variable list is fetched once, so each extra candidate name costs no further
            // query.
            var allVariables = await VariablesService.GetAllVariablesAsync(context, false, ct: ct).ConfigureAwait(false);
            int index = 0;
            while (true)
            {
                var suffix = index == 0 ? "-copy" : $"-copy-{index}";
                var cloneName = variableName.Length <= VariableNameLength - suffix.Length
                    ? variableName + suffix
                    : variableName[0..(VariableNameLength - suffix.Length)] + suffix;
                if (!allVariables.Any(n => cloneName.EqualsIgnoreCase(n.Name))) return cloneName;
                index++;
            }
        }

        public class DeleteModel
        {
            public string id { get; set; }
        }

        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.Edit)]
        public async Task<ActionResult> Delete([FromBody]DeleteModel model, CancellationToken ct)
        {
            if (model == null) throw new ArgumentNullException("model");
            if (model.id.IsNullOrWhiteSpace()) throw new ArgumentException("\"id\" is empty.");
            using var context = GetDataContext("Custom variable \"{0}\" is deleting.".FormatWith(model.id));
            var variable = await GetCustomVariableAsync(model.id, context, ct).ConfigureAwait(false);
            // Each entry describes a step of an active scheme that uses this variable; any entry
            // blocks the delete.
            var usingSteps = await variable.IsUsedInActiveSchemeAsync(context, ct).ConfigureAwait(false);
            if (usingSteps.Any())
            {
                // Tuple items are mapped to named fields so the client can list the blocking
                // steps; nothing is deleted in this branch.
                var usingList = usingSteps.Select(n => new { isGroup = n.Item1, stepOrder = n.Item2, stepId = n.Item3, stepName = n.Item4 }).ToArray();
                return Json(new { isSuccess = false, usingList });
            }
            // The current user's full name goes to DeleteAsync, and a false result becomes an
            // exception.
            if (await variable.DeleteAsync(context, UserContext.Current.GetFullName(), ct).ConfigureAwait(false) == false) throw new Exception("\"Delete\" method with CustomVariable \"{0}\" returns \"false\".".FormatWith(model.id));
            return Json(new { isSuccess = true });
        }

        /// <summary>
        /// Body for Check; variableName appears only in the log message and takes no part in the
        /// validation.
        /// </summary>
        public class CheckAsyncMode
        {
            public string variableName { get; set; }
            public string sourceJson { get; set; }
        }

        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.Edit)]
        public async Task<ActionResult> Check([FromBody]CheckAsyncMode model, CancellationToken ct)
        {
            if (model == null) throw new ArgumentNullException("model");
            if (model.sourceJson.IsEmpty()) throw new ArgumentNullException("sourceJson");
            using var context = GetDataContext("Custom variable \"{0}\" is checking.".FormatWith(model.variableName));
            var variableSource = GetVariableSource(model.sourceJson);
            // The source records its findings in its Error object, which the following lines read.
            await variableSource.CheckAsync(context, ct).ConfigureAwait(true);
            var messageAsHtml = string.Empty;
            // Warnings alone also make the result invalid: isSuccess is true only when there are
            // neither errors nor warnings.
            var isValid = !variableSource.Error.HasErrors && !variableSource.Error.HasWarnings;
            if (!isValid)
            {
                // The "CheckErrors" view is rendered with a one-item list holding the source's
                // Error, and the resulting HTML is returned inside the JSON.
                messageAsHtml = await this.RenderViewAsync("CheckErrors", new System.Collections.Generic.List<CheckError> { variableSource.Error }).ConfigureAwait(false);
            }
            this.RouteData.DataTokens.Add("ParentActionViewContext", "fake");
            return Json(new { isSuccess = isValid, messageAsHtml });
        }

        /// <summary>
        /// Gets variable sources
        /// </summary>
        [HttpGet]
        [AjaxRolesAuthorize]
        public ActionResult Sources()
        {
            using (GetDataContext("Source list for custom variables is requesting."))
            {
                // Each available source is described by its type's full name and its Description
                // text.
                var sources = VariablesService.GetSources()
                    .Select(n => new {type = n.GetType().GetFullName(), description = n.Description})
                    .ToArray();
                return Json(new { sources });
            }
        }

        [HttpGet]
        [AjaxRolesAuthorize]
        public ActionResult Types()
        {
            var types = GetVariableTypes();
            return Json(new { types });
        }

        public class NamesAsyncModel
        {
            /// <summary>
            /// Empty scope or type strings become Any, so an omitted filter means no filtering; the
            /// source arrays are matched against short source class names in GetVariablesAsync.
            /// </summary>
            public NamesAsyncModel(string scope, string type, string[] includeSources, string[] excludeSources)
            {
                this.scope = scope.IsEmpty() ? VariableScope.Any : scope.Parse<VariableScope>();
                this.type = type.IsEmpty() ? VariableType.Any : type.Parse<VariableType>();
                this.includeSources = includeSources;
                this.excludeSources = excludeSources;
            }

            [DefaultValue(VariableScope.Any)]
            public VariableScope scope { get; set; }

            [DefaultValue(VariableType.Any)]
            public VariableType type { get; set; }

            public string[] includeSources { get; set; }

            public string[] excludeSources { get; set; }
        }

        [HttpPost]
        [AjaxRolesAuthorize]
        public async Task<ActionResult> Names([FromBody]NamesAsyncModel model, CancellationToken ct)
        {
            if (model == null) throw new ArgumentNullException("model");
            using var context = GetDataContext("Names of custom variables are requesting.");
            var variables = await GetVariablesAsync(model.scope, model.type, model.includeSources, model.excludeSources, context, ct).ConfigureAwait(false);
            // Distinct merges repeated names before sorting, so each name is listed once.
            var names = variables.Select(n => n.Name).Distinct().OrderBy(n => n).ToList();
            // hasBackoffice tells the client whether BackofficeAppConnector.Default is set.
            var hasBackoffice = BackofficeAppConnector.Default != null;
            return Json(new { names, hasBackoffice });
        }

        [HttpPost]
        [AjaxRolesAuthorize]
        public async Task<ActionResult> Info([FromBody]NamesAsyncModel model, CancellationToken ct)
        {
            if (model == null) throw new ArgumentNullException("model");
            using var context = GetDataContext("Names of custom variables are requesting.");
            var variableList = await GetVariablesAsync(model.scope, model.type, model.includeSources, model.excludeSources, context, ct).ConfigureAwait(false);
            // Unlike Names there is no Distinct here, so two variables sharing a name both appear,
            // each with its description.
            var variables = variableList.Select(n => new { n.Name, n.Description }).OrderBy(n => n.Name).ToList();
            var hasBackoffice = BackofficeAppConnector.Default != null;
            return Json(new { variables, hasBackoffice });
        }

        [HttpGet()]
        [AjaxRolesAuthorize]
        public async Task<ActionResult> GetList(string sourceType, CancellationToken ct)
        {
            if (sourceType.IsEmpty()) throw new ArgumentNullException("sourceType");
            using var context = GetDataContext("Custom variables are requesting (source type=\"{0}\").".FormatWith(sourceType));
            var variables = await VariablesService.GetAllVariablesAsync(context, true, ct: ct).ConfigureAwait(false);
            // sourceType is a comma-separated list: "RemarkVariableSource, TagsVariableSource"
            // yields two trimmed names, with empty entries dropped.
            var sourceTypes = sourceType.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            // Matching is exact and case-sensitive on the source's short class name; a variable
            // with no source yields null and matches nothing.
            var result = variables.Where(n => sourceTypes.Contains(n.Source?.GetType()?.Name))
                .Select(n => new { n.Name })
                .OrderBy(n => n.Name).ToArray();
            return Json(result);
        }

        /// <summary>
        /// Applies the include list first and then the exclude list, both by short source class
        /// name; a null or empty array skips that filter, and a name present in both lists ends up
        /// excluded.
        /// </summary>
        private static async Task<IList<IVariable>> GetVariablesAsync(VariableScope scope, VariableType type, string[] includeSources, string[] excludeSources, DataContext context, CancellationToken ct)
        {
            var variables = await VariablesService.GetAllVariablesAsync(context, true, scope, type, ct).ConfigureAwait(false);

            if (includeSources != null && includeSources.Length > 0)
            {
                variables = variables
                    .Where(n => includeSources.Contains(n.Source?.GetType()?.Name)).ToList();
            }

            if (excludeSources != null && excludeSources.Length > 0)
            {
                variables = variables
                    .Where(n => !excludeSources.Contains(n.Source?.GetType()?.Name)).ToList();
            }

            return variables;
        }

        /// <summary>
        /// Gets by source type
        /// </summary>
        [HttpGet]
        [AjaxRolesAuthorize]
        public ActionResult GetSourceData(string sourceType)
        {
            // Dispatches on the source class name, ignoring case; each branch returns the option
            // lists that source's editor needs, sorted by display text.
            if ("QueueHistoryValueSource".EqualsIgnoreCase(sourceType))
            {
                var types = new System.Collections.Generic.List<ListItem>();
                foreach (QueueHistoryFieldsEnum item in System.Enum.GetValues(typeof(QueueHistoryFieldsEnum)))
                {
                    // NotSet and Any are left out of the choices; Description carries the field's
                    // order padded to two digits, so order 7 becomes "07".
                    if (item == QueueHistoryFieldsEnum.NotSet || item == QueueHistoryFieldsEnum.Any) continue;
                    types.Add(new ListItem { Text = item.ToHumanString(", "), Value = item.ToString(), Description = item.GetOrder().ToString().PadLeft(2, '0') });
                }
                types = types.OrderBy(n => n.Text).ToList();
                return Json(new { types });
            }
            if ("SegmentsInfoSource".EqualsIgnoreCase(sourceType))
            {
                var types = new System.Collections.Generic.List<ListItem>();
                foreach (SegmentOutFormatEnum item in System.Enum.GetValues(typeof(SegmentOutFormatEnum)))
                {
                    // Every format value is offered, with its hint text as the description.
                    types.Add(new ListItem { Text = item.ToHumanString(), Value = item.ToString(), Description = item.ToHint() });
                }
                types = types.OrderBy(n => n.Text).ToList();
                return Json(new { types });
            }
            if ("SherpaInfoTableVariableSource".EqualsIgnoreCase(sourceType))
            {
                var typesDoc = new System.Collections.Generic.List<ListItem>();
                // Document types are string ids rather than enum values, so Value is the id
                // itself.
                foreach (var id in DocumentTypeEnumHelper.DocumentTypes)
                {
                    typesDoc.Add(new ListItem { Text = id.ToDocumentTypeHumanString(), Value = id });
                }
                typesDoc = typesDoc.OrderBy(n => n.Text).ToList();

                var typesInfo = new System.Collections.Generic.List<ListItem>();
                foreach (InfoPartsEnum item in System.Enum.GetValues(typeof(InfoPartsEnum)))
                {
                    // Any is left out of the choices.
                    if (item == InfoPartsEnum.Any) continue;
                    typesInfo.Add(new ListItem { Text = item.ToHumanString(), Value = item.ToString()});
                }
                typesInfo = typesInfo.OrderBy(n => n.Text).ToList();

                var nationalitySources = GetNationalitySources();
                return Json(new { typesDoc, typesInfo, nationalitySources });
            }
            if ("SherpaDeepLinkingVariableSource".EqualsIgnoreCase(sourceType))
            {
                var nationalitySources = GetNationalitySources();
                return Json(new { nationalitySources });
            }
            if ("TagsVariableSource".EqualsIgnoreCase(sourceType))
            {
                var types = new System.Collections.Generic.List<ListItem>();
                foreach (EntityType item in System.Enum.GetValues(typeof(EntityType)))
                {
                    if (item == EntityType.Any) continue;
                    types.Add(new ListItem { Text = item.ToHumanString(), Value = item.ToString() });
                }
                types = types.OrderBy(n => n.Text).ToList();
                return Json(new { types });
            }
            if ("SegmentsTemplateVariableSource".EqualsIgnoreCase(sourceType))
            {
                var segmentTypes = new System.Collections.Generic.List<ListItem>();
                foreach (SegmentTypeEnum item in System.Enum.GetValues(typeof(SegmentTypeEnum)))
                {
                    segmentTypes.Add(new ListItem { Text = item.ToHumanString(), Value = item.ToString() });
                }
                segmentTypes = segmentTypes.OrderBy(n => n.Text).ToList();

                var flightSegments = TemplateSegmentService.GetSegmentVariables<GdsFlightSegment>("Flight");
                var hotelSegments = TemplateSegmentService.GetSegmentVariables<GdsHotelSegment>("Hotel");
                var carSegments = TemplateSegmentService.GetSegmentVariables<GdsCarSegment>("Car");
                // Segment variables are concatenated as flight, then hotel, then car, and are not
                // re-sorted.
                var allSegmentTypes = flightSegments.Concat(hotelSegments).Concat(carSegments).ToArray();

                return Json(new { segmentTypes, allSegmentTypes });
            }
            if ("CurrencyRateVariableSource".EqualsIgnoreCase(sourceType))
            {
                var rateSources = ((RateSourceEnum[])System.Enum.GetValues(typeof(RateSourceEnum)))
                    .Select(rateSource => new ListItem
                    {
                        Text = rateSource.ToHumanString(),
                        Value = rateSource.ToString()
                    })
                    .ToList()
                    .OrderBy(n => n.Text)
                    .ToList();
                // The back-office culture's currency decimal separator is sent along so the client
                // formats rates the same way.
                var separator = GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator;
                return Json(new { rateSources, separator });
            }

            // Unknown source types get an empty JSON object instead of an error.
            return Json(new { });
        }

        /// <summary>
        /// Shared by the two Sherpa branches; returns every NationalitySourceEnum value sorted by
        /// display text.
        /// </summary>
        private static System.Collections.Generic.IList<ListItem> GetNationalitySources()
        {
            var nationalitySources = new System.Collections.Generic.List<ListItem>();
            foreach (NationalitySourceEnum item in System.Enum.GetValues(typeof(NationalitySourceEnum)))
            {
                nationalitySources.Add(new ListItem { Text = item.ToHumanString(), Value = item.ToString() });
            }
            var orderedNationalitySources = nationalitySources.OrderBy(n => n.Text).ToList();
            return orderedNationalitySources;
        }

        #endregion

        #region Utils

        /// <summary>
        /// Throws when the object cannot be found, so callers use the result without a null check.
        /// </summary>
        private static async Task<CustomVariable> GetCustomVariableAsync(string id, DataContext context, CancellationToken ct)
        {
            var customVariable = await ObjectFabric.GetObjectAsync<CustomVariable>(id, context, ct: ct).ConfigureAwait(false);
            if (customVariable == null) throw new Exception("Unable to get \"{0}\" custom variable".FormatWith(id));
            return customVariable;
        }

        /// <summary>
        /// Parses the JSON once to read "$type" and returns null when the JSON is not an object,
        /// the name is missing, Type.GetType cannot resolve it, or the type does not implement
        /// IVariableSource. Only then is the full text deserialized with JsonHelper.DbSaveSettings.
        /// Type.GetType needs an assembly-qualified name for types outside the calling assembly and
        /// the core library.
        /// </summary>
        private static IVariableSource GetVariableSource(string sourceJson)
        {
            var typeName = (JToken.Parse(sourceJson) as JObject)?.Value<string>("$type");
            var sourceType = string.IsNullOrEmpty(typeName) ? null : System.Type.GetType(typeName);
            if (sourceType == null || !typeof(IVariableSource).IsAssignableFrom(sourceType)) return null;
            var variableSource = JsonHelper.JsonToObject(sourceJson, JsonHelper.DbSaveSettings) as IVariableSource;
            return variableSource;
        }

        /// <summary>
        /// Resolves sourceType with Type.GetType, rejects abstract types and types that do not
        /// implement IVariableSource, and creates the instance with Activator.CreateInstance, which
        /// needs a parameterless constructor. Some source kinds then get starting values so the
        /// editor has a complete structure to show.
        /// </summary>
        private static IVariableSource CreateVariableSource(string sourceType)
        {
            var type = System.Type.GetType(sourceType);
            if (type == null || type.IsAbstract || !typeof(IVariableSource).IsAssignableFrom(type)) throw new Exception("Unable to create variable source of \"" + sourceType + "\" type.");
            if (!(Activator.CreateInstance(type) is IVariableSource source)) throw new Exception("Unable to create variable source of \"" + sourceType + "\" type.");
            if (source is RemarkVariableSource remarkSource)
            {
                // One empty expression entry per possible GDS type, so the form shows a field for
                // each.
                remarkSource.GdsExpressions = GdsBackendBase.PossibleGdsTypes.ToDictionary(n => n, n => string.Empty);
            }
            else if (source is MagicStartSchemeVariableSource magicStartSchemeVariableSource)
            {
                // Every GDS type starts with Guid.Empty as its scheme id, no tags and context
                // grouping on.
                magicStartSchemeVariableSource.SchemeIds = GdsBackendBase.PossibleGdsTypes.ToDictionary(n => n, n => Guid.Empty);
                magicStartSchemeVariableSource.Tags = Array.Empty<int>();
                magicStartSchemeVariableSource.ContextGrouping = true;
            }
            else if (source is SegmentsTemplateVariableSource segmentsTemplateVariableSource)
            {
                segmentsTemplateVariableSource.Templates = new SegmentTemplates { Templates = Array.Empty<SegmentTemplate>() };
                // The default email link color is applied only when the source has no color of its
                // own.
                if (segmentsTemplateVariableSource.LinkColor.IsEmpty())
                    segmentsTemplateVariableSource.LinkColor = EmailSettings.EmailDefaultLinkColor;
            }

            return source;
        }

        /// <summary>
        /// Covers every VariableType value, Any included, sorted by display text; used by Settings,
        /// Variables and Types.
        /// </summary>
        private static ListItem[] GetVariableTypes()
        {
            var types = ((VariableType[])Enum.GetValues(typeof(VariableType)))
                .Select(n => new ListItem { Value = n.ToString(), Text = n.ToHumanString() })
                .OrderBy(n => n.Text)
                .ToArray();
            return types;
        }

        #endregion
    }
}
