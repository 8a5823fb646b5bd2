/*
 * Serves the back-office JSON API for three kinds of report items: one-off report instances,
 * scheduled reports and report templates. Scheduled reports and templates are both stored as
 * SavedReportConfig records. Each kind follows the same path: a New action returns a blank
 * configuration and delivery for a report type, and Create and Update read the raw JSON body
 * through a Get...Params helper. They then persist through ReportService, place the item in a
 * folder through FolderService, and build the response with a Return... helper that the Details
 * action also uses. Folder-tree actions list the folders and page through the items of one folder
 * with search and sorting. Actions that reach the database open their own DataContext, labelled
 * with a log message, and dispose it when they end. Creating, changing, deleting and running items
 * needs BackOfficeTopManagement, while most reads and subscribing also admit BackOfficeTechnical.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BrivoLio.Services.Data;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Services.Folders;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Reports.V2.WebLinkCheck;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Services.Reports;
using EVDEFEN.Web.Services.Reports.Data;
using EVDEFEN.Web.Services.Reports.Extensions;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Services.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using Newtonsoft.Json;
using Serilog;
using ReportDelivery = EVDEFEN.Web.Services.Reports.Data.ReportDelivery;

namespace EVDEFEN.Web.Admin.Controllers
{
    /// <summary>
    /// Holds no per-request state of its own apart from the injected user service. The sort-field
    /// arrays are static and shared by all requests.
    /// </summary>
    public class ReportApiController : BaseApiController
    {
        /// <summary>
        /// Used to build delivery models and to look up the current user. Instances_Create and the
        /// static AdjustUserNames resolve their own IUserService from a new service scope instead
        /// of using this field.
        /// </summary>
        private readonly IUserService _userService;

        private const RenderTypeEnum DefaultReportType = RenderTypeEnum.Excel;

        /// <summary>
        /// Sort names for instance folder listings, handed to GetPageParams. The paging and sorting
        /// of instances themselves happen in ReportTreeService.
        /// </summary>
        private static readonly string[] Instance_AllowedSortFields = { "name", "state", "created" };
        /// <summary>
        /// Sort names for scheduled listings. OrderReportScheduledItems matches "name" and "state"
        /// explicitly and sorts every other value, "generated" included, by the Generated time.
        /// </summary>
        private static readonly string[] Scheduled_AllowedSortFields = { "name", "state", "generated" };
        /// <summary>
        /// Sort names for template listings. OrderReportTemplateItems matches "created" and
        /// "modified" and falls back to sorting by name for anything else.
        /// </summary>
        private static readonly string[] Templates_AllowedSortFields = { "name", "created", "modified" };

        public ReportApiController(IUserService userService)
        {
            _userService = userService;
        }

        #region Base

        /// <summary>
        /// Returns every option list the report editor needs in a single payload, so the client can
        /// fill its dropdowns with one request. Nothing here depends on the current user or touches
        /// a DataContext.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public ActionResult Settings()
        {
            // Each ShowPnrDetailsEnum member becomes a ListItem whose Value is the member name and
            // whose Text is its human-readable form. The list is sorted alphabetically by that
            // text.
            ListItem[] showPnrDetailsOptions = Enum.GetValues(typeof(ShowPnrDetailsEnum))
                .Cast<ShowPnrDetailsEnum>()
                .Select(n => new ListItem { Value = n.ToString(), Text = ShowPnrDetailsEnumHelper.ToHumanString(n) })
                .OrderBy(n => n.Text)
                .ToArray();

            // OnDemand and ByCron are left out, so the client is offered only the fixed generation
            // periods. On-demand runs and cron-driven schedules are handled through other actions.
            ListItem[] frequencyOptions = Enum.GetValues(typeof(ReportGenerationPeriodEnum))
                .Cast<ReportGenerationPeriodEnum>()
                .Where(n => n != ReportGenerationPeriodEnum.OnDemand && n != ReportGenerationPeriodEnum.ByCron)
                .OrderBy(n => ReportGenerationPeriodEnumHelper.GetOrder(n))
                .Select(n => new ListItem { Value = n.ToString(), Text = ReportGenerationPeriodEnumHelper.ToHumanString(n) })
                .OrderBy(n => n.Description)
                .ToArray();

            // GDS types come from the static GdsBackendBase.PossibleGdsTypes list and are sorted
            // by their enum names.
            GdsEnum[] gdsOptions = GdsBackendBase.PossibleGdsTypes
                .OrderBy(n => n.ToString())
                .ToArray();

            // Deleted tags are dropped. The rest are shaped as lower-case id/name pairs and sorted
            // by name.
            var tags = DashboardSettings.Tags.Tags
                .Where(n => !n.IsDeleted)
                .Select(n => new { id = n.Id, name = n.Name })
                .OrderBy(n => n.name)
                .ToList();

            // Ticket tags come from their own store in DashboardSettings and get the same
            // filtering, shape and order as the general tags.
            var ticketTags = DashboardSettings.TicketTags.Tags
                .Where(n => !n.IsDeleted)
                .Select(n => new { id = n.Id, name = n.Name })
                .OrderBy(n => n.name)
                .ToList();

            // Web-link check status codes are listed the same way as the PNR options: enum name as
            // Value and human text as Text, sorted by text.
            ListItem[] supplierLinkCheckingOptions = Enum.GetValues(typeof(WebLinkCheckStatusCodeEnum))
                .Cast<WebLinkCheckStatusCodeEnum>()
                .Select(n => new ListItem { Value = n.ToString(), Text = WebLinkCheckStatusCodeEnumHelper.ToHumanString(n) })
                .OrderBy(n => n.Text)
                .ToArray();

            var result = new
                         {
                             ShowPnrDetailsOptions = showPnrDetailsOptions,
                             FrequencyOptions = frequencyOptions,
                             GdsOptions = gdsOptions,
                             Tags = tags,
                             TicketTags = ticketTags,
                             SupplierLinkCheckingOptions = supplierLinkCheckingOptions
                         };

            return CamelCaseJson(result);
        }

        /// <summary>
        /// Returns the report types that ReportService knows about, sorted by their display text.
        /// The client uses these type values as the reportType argument of the New and Create
        /// actions.
        /// </summary>
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public ActionResult Types()
        {
            ListItem[] types = ReportService.GetAllReportTypes()
                .OrderBy(n => n.Text)
                .ToArray();

            return CamelCaseJson(types);
        }

        #endregion

        #region Instance

        /// <summary>
        /// Builds a blank editor payload for a new one-off instance and saves nothing. The template
        /// is built only to supply its class name and display name, and the delivery is prefilled
        /// for the current user.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public ActionResult Instances_New(string reportType)
        {
            using DataContext context = GetDataContext($"New report instance of \"{reportType}\" type is creating.");

            // A missing or empty reportType is rejected here, before ReportService is asked for a
            // configuration.
            if (reportType.IsEmpty()) throw new ArgumentNullException(nameof(reportType));

            // The configuration is created first because GetNewReportTemplate takes it as input to
            // build the template.
            ReportConfigBase config = ReportService.GetNewConfiguration(reportType);
            IReportTemplate template = ReportService.GetNewReportTemplate(reportType, config);

            // Seeds the delivery model with the current user's e-mail, so a new report is
            // delivered to its creator unless the client changes it.
            var delivery = new ReportDelivery(UserContext.Current.GetEmail(), _userService, context);

            // The type field carries the lower-cased enum name, here "instance". The Scheduled and
            // Template actions send their own values in this field.
            return Json(new
            {
                type = ReportApiEntityType.Instance.ToString().ToLower(),
                reportType = template.GetType().Name,
                reportName = template.Name,
                configuration = config,
                delivery
            });
        }

        /// <summary>
        /// Guid.Parse throws a FormatException for an id that is not a GUID, so a malformed id
        /// fails before any lookup is made.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Instances_Details([FromRoute] string id, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Report instance \"{id}\" are requesting.");

            ReportInstance reportInstance = await ReportService.GetReportInstanceAsync(Guid.Parse(id), context, ct).ConfigureAwait(false);

            return ReturnReportDetails(reportInstance, context);
        }

        /// <summary>
        /// Creates a report instance and queues it for generation in one step. The action reads the
        /// request body itself through ReadInputStream instead of using model binding, and
        /// EnableBodyRewind sits on every action that does this.
        /// </summary>
        [HttpPost]
        [EnableBodyRewind]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Instances_Create(CancellationToken ct)
        {
            (string reportType, int folderId, long? templateId, ReportConfigBase configuration, ReportDelivery reportDelivery) = GetInstanceParams();

            // The context is opened only after the body has been parsed, so a malformed request
            // fails without touching the database.
            await using DataContext context = GetDataContext("Create report instance.");

            using IServiceScope serviceScope = ServiceActivator.GetScope();
            // This IUserService comes from a service scope that is disposed when the action
            // returns. The injected field is not used here.
            IUserService userService = serviceScope.ServiceProvider.GetService<IUserService>();

            ApplicationUser user = userService.GetUserByLogin(UserContext.Current.UserName!, context);
            // The initiator records the current user as the one who started this run.
            var initiator = new ReportRunInitiator(user);

            IReportTemplate reportTemplate = ReportService.GetNewReportTemplate(reportType, configuration);
            // Turns the flat delivery model from the body into DeliveryBase objects.
            // EnqueueNewReportAsync receives them as an array.
            var deliveries = reportDelivery.GetDeliveries();
            // Creates the instance and queues it. templateId is null when the body names no
            // template, and otherwise links the run to that stored template.
            var reportInstance = await ReportInstance.EnqueueNewReportAsync(context, initiator, reportTemplate, deliveries.ToArray(), templateId, ct).ConfigureAwait(false);

            // Must follow the enqueue step because it needs reportInstance.Id. When the body gave
            // no folderId, the item goes to folder 0, the same id the root-folder actions use.
            await FolderService.MoveItemAsync(context, FolderType.ReportInstance, reportInstance.Id, folderId, UserContext.Current.UserName!, ct).ConfigureAwait(false);

            // Answers with the same payload as Instances_Details, so the client can show the new
            // instance right away.
            return ReturnReportDetails(reportInstance, context);
        }

        /// <summary>
        /// Deletes one instance by GUID and records the current user as the one who deleted it. An
        /// empty JSON object signals success.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Instances_Delete([FromRoute] string id, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Delete \"{id}\" report instance.");

            await ReportService.DeleteReportInstance(Guid.Parse(id), UserContext.Current.UserName!, context, ct).ConfigureAwait(false);

            return Json(new { });
        }

        /// <summary>
        /// Shared by Details and Create to shape one instance for the client. The stored
        /// TemplateConfig is passed through AdjustReportConfigurationToLastVersion before it is
        /// returned, and the instance's folder is looked up by its id.
        /// </summary>
        private ActionResult ReturnReportDetails(ReportInstance reportInstance, DataContext context)
        {
            var instance = ReportInstanceDto.Create(reportInstance.Id);

            ReportConfigBase configuration = ReportService.AdjustReportConfigurationToLastVersion(reportInstance.TemplateConfig);
            // Rebuilds the flat delivery model from the instance's stored deliveries. The injected
            // user service is passed in so the model can refer to users.
            var delivery = ReportDelivery.Create(reportInstance.Deliveries, _userService, context);

            Folder folder = FolderService.GetItemFolder(context, FolderType.ReportInstance, reportInstance.Id);
            // Only the folder's id and name reach the client.
            var instanceFolder = new FolderDto { Id = folder.Id, Name = folder.Name };

            return Json(new
            {
                type = ReportApiEntityType.Instance.ToString().ToLower(),
                reportType = reportInstance.ReportTemplate.GetType().Name,
                reportName = reportInstance.ReportTemplate.Name,
                folder = instanceFolder,
                instance,
                configuration,
                delivery
            });
        }

        /// <summary>
        /// Parses the create-instance body, which has this shape: reportType, folderId, templateId,
        /// configuration and delivery. For example,
        /// {"reportType":"X","folderId":"","configuration":{...},"delivery":{...}} yields folderId
        /// 0 and templateId null.
        /// </summary>
        private (string reportType, int folderId, long? templateId, ReportConfigBase configuration, ReportDelivery reportDelivery) GetInstanceParams()
        {
            string content = ReadInputStream();

            // The body is read as untyped JSON because the shape of the configuration depends on
            // reportType. It can only be parsed once that field is known.
            dynamic model = JsonConvert.DeserializeObject(content)!;

            string? reportType = (string?)model.reportType;
            // reportType is required, since ParseConfiguration below needs it to choose the
            // configuration class.
            if (reportType.IsEmpty()) throw new ArgumentNullException(nameof(reportType));

            string? folderIdStr = (string?)model.folderId;
            // A missing or empty folderId becomes 0, which the root-folder actions also use as the
            // root folder's id.
            var folderId = folderIdStr.IsEmpty() ? 0 : folderIdStr.Parse<int>();

            string? templateIdStr = (string?)model.templateId;
            // A missing or empty templateId becomes null, so the instance is queued without a link
            // to a stored template.
            long? templateId = templateIdStr.IsEmpty() ? default(long?) : templateIdStr.Parse<long>();

            dynamic config = model.configuration;
            // The configuration must be a JSON object. ReportService turns it into the
            // ReportConfigBase subclass that belongs to reportType.
            var configuration = ReportService.ParseConfiguration(reportType, (Newtonsoft.Json.Linq.JObject)config);

            dynamic del = model.delivery;
            // The delivery object is deserialized directly into the flat ReportDelivery model.
            var reportDelivery = ((Newtonsoft.Json.Linq.JObject)del).ToObject<ReportDelivery>()!;

            return (reportType, folderId, templateId, configuration, reportDelivery);
        }

        #endregion

        #region Instance Tree

        /// <summary>
        /// Returns the instance folder tree for the current user, with an extra folder for
        /// generated scheduled reports.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Instances_Folders_GetTree(CancellationToken ct)
        {
            await using DataContext context = GetDataContext("Folder tree of \"instances\" is requesting.");

            FolderTreeNode rootTreeFolder = await FolderTreeService.GetFolderTreeAsync(FolderType.ReportInstance, UserContext.Current.UserName!, context, ct)
                .ConfigureAwait(false);

            // This folder comes from ReportTreeService rather than from the user's own folder
            // tree.
            FolderTreeNode scheduledFolder = ReportTreeService.CreateScheduledGeneratedReportFolder(context);

            // Inserting at index 0 puts the scheduled-reports folder first among the root's
            // subfolders.
            rootTreeFolder.Folders.Insert(0, scheduledFolder);

            return CamelCaseJson(new
            {
                rootTreeFolder
            });
        }

        /// <summary>
        /// The root instance folder is requested as folder id 0.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Instances_RootFolder(CancellationToken ct)
        {
            return await Instances_Folders(0, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns one page of instance items from a folder, together with a total count and the
        /// time to pass to the next CheckChanges call.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Instances_Folders([FromRoute] int folderId, CancellationToken ct)
        {
            // Offset, limit, sort, direction and search come from the query string, and the sort
            // is limited to the instance sort names.
            PageParams pageParams = Request.GetPageParams(Instance_AllowedSortFields);

            // Virtual report-type folder ids hold no stored instances, so an empty page with
            // totalCount 0 is returned without opening a context.
            if (ReportTreeService.IsVirtualReportTypeFolderId(folderId))
            {
                return CamelCaseJson(new
                                     {
                                         items = new List<FolderTreeItem>(),
                                         totalCount = 0,
                                         refreshTime = DateTime.UtcNow
                                     });
            }

            await using DataContext context = GetDataContext($"Report instances of folder \"{folderId}\" is requesting (search is '{pageParams.Search}').");

            // Searching, sorting and paging are done by ReportTreeService. The action passes this
            // controller's logger along with the page parameters.
            var pageItems = await ReportTreeService.GetFolderInstanceTreeNodeListAsync(folderId, pageParams, context, Log.ForContext<ReportApiController>(), ct).ConfigureAwait(false);

            return CamelCaseJson(new
                                 {
                                     items = pageItems.Items,
                                     totalCount = pageItems.TotalCount,
                                     refreshTime = DateTime.UtcNow
                                 });
        }

        /// <summary>
        /// Any report instance change on server will be returned. 
        /// Folder tab refreshTime added to prevent missing changes at the next request and avoid server retaining.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Instances_CheckChanges([FromBody] CheckChangesModel model, CancellationToken ct)
        {
            // A missing body or a missing id list is rejected at once. An empty list still passes.
            if (model == null) throw new ArgumentNullException(nameof(model));
            if (model.reportInstanceIdList == null) throw new ArgumentNullException(nameof(model.reportInstanceIdList));

            // Each id must be a GUID. A single malformed entry makes Guid.Parse throw and fails
            // the whole request.
            var reportInstanceIdList = model.reportInstanceIdList.Select(Guid.Parse).ToList();
            // The client sends since in back-office time, so BackOfficeTimeToUtc converts it to
            // UTC before it is compared with change times.
            DateTime sinceUtc = model.since.BackOfficeTimeToUtc();
            // The time is taken before the query runs, so a change written while the query runs is
            // not passed over by the next poll.
            DateTime refreshTime = DateTime.UtcNow;

            var changes = await ReportTreeService.CheckInstanceChanges(reportInstanceIdList, sinceUtc, ct).ConfigureAwait(false);
            // The refresh time is moved forward to the newest change when that change is later
            // than now. For example, with now at 10:00:00 and a change at 10:00:05, 10:00:05 is
            // returned; with a latest change at 09:59, 10:00:00 stays.
            if (changes.Any())
            {
                DateTime maxChangeTime = changes.Max(chg => chg.ChangeTime);
                if (maxChangeTime > refreshTime) refreshTime = maxChangeTime;
            }

            return Json(new
                        {
                            changes,
                            refreshTime
                        });
        }

        /// <summary>
        /// Request body for Instances_CheckChanges. The lower-case property names match the JSON
        /// field names the client sends.
        /// </summary>
        public class CheckChangesModel
        {
            public string[]? reportInstanceIdList { get; set; }
            /// <summary>
            /// This is the refreshTime the client received from an earlier folder listing or
            /// CheckChanges call.
            /// </summary>
            public DateTime since { get; set; }
        }

        #endregion

        #region Scheduled

        /// <summary>
        /// Builds a blank editor payload for a scheduled report and saves nothing. Apart from the
        /// extra schedule part, it matches Instances_New.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public ActionResult Scheduled_New(string reportType)
        {
            using DataContext context = GetDataContext($"New report scheduled of \"{reportType}\" type is creating.");

            if (reportType.IsEmpty()) throw new ArgumentNullException(nameof(reportType));

            ReportConfigBase config = ReportService.GetNewConfiguration(reportType);
            IReportTemplate template = ReportService.GetNewReportTemplate(reportType, config);

            ReportConfigBase configuration = ReportService.GetNewConfiguration(reportType);
            var delivery = new ReportDelivery(UserContext.Current.GetEmail(), _userService, context);

            // A new schedule starts active. Its cron is not set yet, so the client has to supply
            // one before GetScheduledParams will accept the save.
            var scheduled = new ReportScheduleDto { IsActive = true };

            return Json(new
                        {
                            type = ReportApiEntityType.Scheduled.ToString().ToLower(),
                            reportType = template.GetType().Name,
                            reportName = template.Name,
                            configuration,
                            delivery,
                            scheduled
                        });
        }

        /// <summary>
        /// Loads one saved scheduled report by its numeric id and shapes it through the shared
        /// scheduled-details builder.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Scheduled_Details([FromRoute] string id, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Report scheduled \"{id}\" are requesting.");

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(id.Parse<int>(), context, ct)
                .ConfigureAwait(false);

            return await ReturnReportScheduledDetailsAsync(savedReportConfig, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The "scheduled" object of the create and update body. IsActive is false when the body
        /// omits it, and GetScheduledParams rejects an empty BuildCron.
        /// </summary>
        private class Scheduled
        {
            public bool IsActive { get; set; }
            public string BuildCron { get; set; } = null!;
        }

        /// <summary>
        /// Creates a scheduled report. The steps are: build the record, attach its deliveries, save
        /// it, place it in a folder, then return its details.
        /// </summary>
        [HttpPost]
        [EnableBodyRewind]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Scheduled_Create(CancellationToken ct)
        {
            (string reportType, int folderId, Scheduled scheduled, ReportConfigBase configuration, ReportDelivery reportDelivery) =
                GetScheduledParams();

            await using DataContext context = GetDataContext("Create report scheduled.");

            // The creator's login goes to the constructor. ReportType keeps the reportType value
            // exactly as the body sent it, and Name is the configuration's name, which
            // GetScheduledParams has already required to be non-empty.
            var savedReportConfig = new SavedReportConfig(UserContext.Current.UserName!)
            {
                ReportType = reportType,
                Name = configuration.Name,
                IsActive = scheduled.IsActive,
                BuildCron = scheduled.BuildCron,
                ReportTemplate = ReportService.GetNewReportTemplate(reportType, configuration)
            };

            // Deliveries are attached one at a time through the record, before it is saved.
            var deliveries = reportDelivery.GetDeliveries();
            foreach (DeliveryBase delivery in deliveries)
            {
                await savedReportConfig.AddDeliveryAsync(context, delivery, ct).ConfigureAwait(false);
            }

            await ReportService.SaveSavedReportConfigAsync(savedReportConfig, context, ct).ConfigureAwait(false);

            // The folder move runs after the save, so it refers to the saved record's Id, and it
            // uses FolderType.ReportScheduled.
            await FolderService.MoveItemAsync(context, FolderType.ReportScheduled, savedReportConfig.Id, folderId, UserContext.Current.UserName!, ct).ConfigureAwait(false);

            return await ReturnReportScheduledDetailsAsync(savedReportConfig, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates a scheduled report. The reportType in the body is parsed and checked but then
        /// discarded, because the template is rebuilt from the type already stored on the record.
        /// </summary>
        [HttpPost]
        [EnableBodyRewind]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Scheduled_Update([FromRoute] string id, CancellationToken ct)
        {
            (_, int folderId, Scheduled scheduled, ReportConfigBase configuration, ReportDelivery reportDelivery) = GetScheduledParams();

            await using DataContext context = GetDataContext($"Update report scheduled \"{id}\".");

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(id.Parse<int>(), context, ct)
                .ConfigureAwait(false);
            savedReportConfig.Name = configuration.Name;
            savedReportConfig.IsActive = scheduled.IsActive;
            savedReportConfig.BuildCron = scheduled.BuildCron;
            // The template is rebuilt from the stored ReportType, so an update cannot change the
            // type of the report.
            savedReportConfig.ReportTemplate = ReportService.GetNewReportTemplate(savedReportConfig.ReportType, configuration);
            savedReportConfig.ModifiedBy = UserContext.Current.UserName!;

            // The stored deliveries are brought into line with the delivery model before the
            // single save.
            await savedReportConfig.UpdateDeliveriesAsync(reportDelivery, context, ct).ConfigureAwait(false);
            await ReportService.SaveSavedReportConfigAsync(savedReportConfig, context, ct).ConfigureAwait(false);

            Folder reportFolder = FolderService.GetItemFolder(context, FolderType.ReportScheduled, savedReportConfig.Id);
            // The item is moved only when its folder differs from the requested one. A body
            // without folderId resolves to 0, so the item moves to folder 0 unless it is already
            // there.
            if (reportFolder.Id != folderId)
            {
                await FolderService.MoveItemAsync(context, FolderType.ReportScheduled, savedReportConfig.Id, folderId, UserContext.Current.UserName!, ct)
                    .ConfigureAwait(false);
            }

            return await ReturnReportScheduledDetailsAsync(savedReportConfig, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes a scheduled report. The id must be non-empty, and it is parsed as a long for
        /// ReportService.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Scheduled_Delete([FromRoute] string id, CancellationToken ct)
        {
            if (id.IsEmpty()) throw new ArgumentNullException(nameof(id));

            await using DataContext context = GetDataContext($"Delete \"{id}\" report scheduled.");

            await ReportService.DeleteSavedReportConfig(id.Parse<long>(), UserContext.Current.UserName!, context, ct).ConfigureAwait(false);

            return Json(new { });
        }

        #endregion

        #region Scheduled Tree

        /// <summary>
        /// Returns the folder tree of scheduled reports for the current user. Unlike the instance
        /// tree, no extra folder is added to it.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Scheduled_Folders_GetTree(CancellationToken ct)
        {
            await using DataContext context = GetDataContext("Folder tree of \"scheduled\" is requesting.");

            FolderTreeNode rootTreeFolder = await FolderTreeService.GetFolderTreeAsync(FolderType.ReportScheduled, UserContext.Current.UserName!, context, ct)
                .ConfigureAwait(false);

            return CamelCaseJson(new
            {
                rootTreeFolder
            });
        }

        /// <summary>
        /// The root scheduled folder is requested as folder id 0.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Scheduled_RootFolder(CancellationToken ct)
        {
            return await Scheduled_Folders(0, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns one page of scheduled reports from a folder. ReportTreeService supplies the
        /// folder's items, and searching, sorting and paging are then done in memory here.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Scheduled_Folders([FromRoute] int folderId, CancellationToken ct)
        {
            PageParams pageParams = Request.GetPageParams(Scheduled_AllowedSortFields);

            await using DataContext context = GetDataContext($"Report scheduled tree folder \"{folderId}\" is requesting (search is '{pageParams.Search}').");

            var folderTreeNode = await ReportTreeService.GetScheduledTreeNodeAsync(folderId, pageParams.Search, UserContext.Current.UserName!, context, Log.ForContext<ReportApiController>(), ct)
                         .ConfigureAwait(false);

            // Every item in the node must be a ReportScheduledItem, or Cast throws an
            // InvalidCastException.
            var scheduledList = folderTreeNode.Items.Cast<ReportScheduledItem>().ToList();

            if (pageParams.Search.IsNotEmpty())
            {
                // The search is applied to the item names here, even though the search text was
                // also passed to the service above.
                scheduledList = scheduledList.Where(n => n.Name.Like(pageParams.Search)).ToList();
            }

            scheduledList = OrderReportScheduledItems(scheduledList, pageParams.IsDesc, pageParams.Sort);

            // The total is counted after searching but before paging. For example, 35 matches with
            // offset 20 and limit 10 give totalCount 35 and return matches 21 to 30.
            int totalCount = scheduledList.Count;

            scheduledList = scheduledList.Skip(pageParams.Offset).Take(pageParams.Limit).ToList();

            return CamelCaseJson(new
            {
                items = scheduledList,
                totalCount
            });
        }

        /// <summary>
        /// Sorts scheduled items by the requested field. "state" sorts by LastReportState, and any
        /// value other than "name" or "state" sorts by Generated. For example, "generated" and an
        /// unknown "x" both order by generation time.
        /// </summary>
        private static List<ReportScheduledItem> OrderReportScheduledItems(IEnumerable<ReportScheduledItem> items, bool isDesc, string sort)
        {
            var query = sort switch
            {
                "name" => isDesc
                    ? items.OrderByDescending(n => n.Name)
                    : items.OrderBy(n => n.Name),

                "state" => isDesc
                    ? items.OrderByDescending(n => n.LastReportState)
                    : items.OrderBy(n => n.LastReportState),

                _ => isDesc
                    ? items.OrderByDescending(n => n.Generated)
                    : items.OrderBy(n => n.Generated),
            };

            return query.ToList();
        }

        /// <summary>
        /// Lists the users found in a scheduled report's deliveries, taken from the ReportDelivery
        /// model built from those deliveries.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<IList<EVDEFEN.Web.TravelAdmin.Services.Users.Data.UserSuggestion>> Scheduled_Subscribers([FromRoute] string id, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Subscribers of report scheduled \"{id}\" are requesting.");

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(id.Parse<long>(), context, ct)
                .ConfigureAwait(false);

            // GetConfigDeliveriesAsync returns wrapper records, so each one is unwrapped to its
            // Delivery before ReportDelivery.Create.
            var deliveries = (await savedReportConfig.GetConfigDeliveriesAsync(context, ct).ConfigureAwait(false))
                .Select(n => n.Delivery)
                .ToList();

            var delivery = ReportDelivery.Create(deliveries, _userService, context);

            return delivery.Users.ToList();
        }

        /// <summary>
        /// Adds the current user as a subscriber and saves the record. Nothing is returned in the
        /// body.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task Scheduled_Subscribe([FromRoute] string id, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Subscribe \"{UserContext.Current.UserName!}\" on report scheduled \"{id}\".");

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(id.Parse<long>(), context, ct)
                .ConfigureAwait(false);

            // The user record is loaded by the current login so it can be passed to
            // AddSubscriberAsync.
            ApplicationUser user = _userService.GetUser(UserContext.Current.UserName!, context);

            await savedReportConfig.AddSubscriberAsync(user, context, ct).ConfigureAwait(false);
            await ReportService.SaveSavedReportConfigAsync(savedReportConfig, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Removes the current user from the subscribers and saves the record. It mirrors
        /// Scheduled_Subscribe.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task Scheduled_Unsubscribe([FromRoute] string id, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Unsubscribe \"{UserContext.Current.UserName!}\" from report scheduled \"{id}\".");

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(id.Parse<long>(), context, ct)
                .ConfigureAwait(false);

            ApplicationUser user = _userService.GetUser(UserContext.Current.UserName!, context);

            await savedReportConfig.RemoveSubscriberAsync(user, context, ct).ConfigureAwait(false);
            await ReportService.SaveSavedReportConfigAsync(savedReportConfig, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Turns a schedule on through SetActiveState and answers with an empty JSON object.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Scheduled_Enable([FromRoute] string id, CancellationToken ct)
        {
            if (id.IsEmpty()) throw new ArgumentNullException(nameof(id));

            await SetActiveState(id.Parse<int>(), true, ct).ConfigureAwait(false);

            return Json(new { });
        }

        /// <summary>
        /// Turns a schedule off through SetActiveState and answers with an empty JSON object.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Scheduled_Disable([FromRoute] string id, CancellationToken ct)
        {
            if (id.IsEmpty()) throw new ArgumentNullException(nameof(id));

            await SetActiveState(id.Parse<int>(), false, ct).ConfigureAwait(false);

            return Json(new { });
        }

        /// <summary>
        /// Opens its own context, loads the record and saves only when the flag really changes. For
        /// example, enabling a schedule that is already active performs no write, and the caller
        /// still answers success.
        /// </summary>
        private static async Task SetActiveState(int scheduledId, bool isActive, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"{(isActive ? "Enable" : "Disable")} \"{scheduledId}\" report scheduled.");

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(scheduledId, context, ct)
                .ConfigureAwait(false);

            if (savedReportConfig.IsActive != isActive)
            {
                savedReportConfig.IsActive = isActive;
                await ReportService.SaveSavedReportConfigAsync(savedReportConfig, context, ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Queues an immediate run of a saved scheduled report, with the current user as the
        /// initiator. IsActive is not checked here, so a disabled schedule can still be run this
        /// way.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Scheduled_Generate([FromRoute] string id, CancellationToken ct)
        {
            if (id.IsEmpty()) throw new ArgumentNullException(nameof(id));

            await using DataContext context = GetDataContext($"New report will be generated based on \"{id}\" report scheduled.");

            ApplicationUser currentUser = _userService.GetUser(UserContext.Current.UserName!, context);

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(id.Parse<long>(), context, ct)
                .ConfigureAwait(false);

            await ReportInstance.EnqueueScheduledReportAsync(context, new ReportRunInitiator(currentUser), savedReportConfig, ct)
                .ConfigureAwait(false);

            return Json(new { });
        }

        /// <summary>
        /// Shared by Scheduled_Details, Create and Update to shape one scheduled report for the
        /// client.
        /// </summary>
        private async Task<ActionResult> ReturnReportScheduledDetailsAsync(SavedReportConfig savedReportConfig, DataContext context, CancellationToken ct)
        {
            // ReportType holds a type name that Type.GetType resolves, or the short class name that
            // the create actions store. Only the short class name is passed on to the factory methods.
            string? reportType = Type.GetType(savedReportConfig.ReportType)?.Name ?? savedReportConfig.ReportType;

            // A fresh configuration and template are built only to supply the response's class
            // name and display name. The stored values come from savedReportConfig below.
            ReportConfigBase reportConfiguration = ReportService.GetNewConfiguration(reportType);
            var reportTemplate = ReportService.GetNewReportTemplate(reportType, reportConfiguration);

            var scheduled = ReportScheduleDto.Create(savedReportConfig);

            // The stored configuration is taken from the saved template's parameters and passed
            // through AdjustReportConfigurationToLastVersion before it is returned.
            ReportConfigBase configuration = ReportService.AdjustReportConfigurationToLastVersion(savedReportConfig.ReportTemplate.Parameters.Config);

            // This path uses GetDeliveriesAsync directly. The template path unwraps the results of
            // GetConfigDeliveriesAsync instead.
            var deliveries = await savedReportConfig.GetDeliveriesAsync(context, ct).ConfigureAwait(false);
            var delivery = ReportDelivery.Create(deliveries, _userService, context);

            Folder folder = FolderService.GetItemFolder(context, FolderType.ReportScheduled, savedReportConfig.Id);
            // The folder is returned as scheduledFolder, and the client reads it under that name.
            var scheduledFolder = new FolderDto { Id = folder.Id, Name = folder.Name };

            return Json(new
                        {
                            type = ReportApiEntityType.Scheduled.ToString().ToLower(),
                            reportType = reportTemplate.GetType().Name,
                            reportName = reportTemplate.Name,
                            scheduled,
                            scheduledFolder,
                            configuration,
                            delivery
                        });
        }

        /// <summary>
        /// Parses the create and update body for scheduled reports. It has the same fields as the
        /// instance body, minus templateId, plus a "scheduled" object, and it requires both a cron
        /// and a configuration name.
        /// </summary>
        private (string reportType, int folderId, Scheduled scheduled, ReportConfigBase configuration, ReportDelivery reportDelivery) GetScheduledParams()
        {
            string content = ReadInputStream();

            dynamic model = JsonConvert.DeserializeObject(content)!;

            string? reportType = (string?)model.reportType;
            if (reportType.IsEmpty()) throw new ArgumentNullException(nameof(reportType));

            string? folderIdStr = (string?)model.folderId;
            var folderId = folderIdStr.IsEmpty() ? 0 : folderIdStr.Parse<int>();

            dynamic sch = model.scheduled;
            // The "scheduled" object must be present as a JSON object, and it is deserialized into
            // the private Scheduled class.
            var scheduled = ((Newtonsoft.Json.Linq.JObject)sch).ToObject<Scheduled>()!;

            // Only an empty cron is rejected here. The cron text itself is not checked in this
            // method.
            if (scheduled.BuildCron.IsEmpty()) throw new ArgumentNullException(nameof(scheduled.BuildCron));

            dynamic conf = model.configuration;
            var configuration = ReportService.ParseConfiguration(reportType, (Newtonsoft.Json.Linq.JObject)conf);
            // A name is required because it becomes the SavedReportConfig's Name.
            if (configuration.Name.IsEmpty()) throw new ArgumentNullException(nameof(configuration.Name));

            dynamic del = model.delivery;
            var reportDelivery = ((Newtonsoft.Json.Linq.JObject)del).ToObject<ReportDelivery>()!;

            return (reportType, folderId, scheduled, configuration, reportDelivery);
        }

        #endregion

        #region Template

        /// <summary>
        /// Builds a blank editor payload for a report template and saves nothing. Unlike the
        /// instance and scheduled versions, it checks reportType before opening the context.
        /// </summary>
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        [HttpGet]
        public ActionResult Templates_New(string reportType)
        {
            if (reportType.IsEmpty()) throw new ArgumentNullException(nameof(reportType));

            using DataContext context = GetDataContext($"New report template of \"{reportType}\" type is creating.");

            ReportConfigBase config = ReportService.GetNewConfiguration(reportType);
            IReportTemplate template = ReportService.GetNewReportTemplate(reportType, config);

            ReportConfigBase configuration = ReportService.GetNewConfiguration(reportType);
            var delivery = new ReportDelivery(UserContext.Current.GetEmail(), _userService, context);

            return Json(new
            {
                type = ReportApiEntityType.Template.ToString().ToLower(),
                reportType = template.GetType().Name,
                reportName = template.Name,
                configuration,
                delivery
            });
        }

        /// <summary>
        /// Loads one saved template by its numeric id and shapes it through
        /// ReturnReportTemplateDetails.
        /// </summary>
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        [HttpGet]
        public async Task<ActionResult> Templates_Details([FromRoute] string id, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Report template \"{id}\" are requesting.");

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(id.Parse<int>(), context, ct)
                .ConfigureAwait(false);

            return await ReturnReportTemplateDetails(savedReportConfig, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Creates a report template. It follows the same steps as Scheduled_Create, but it has no
        /// schedule part and it files the item under FolderType.ReportTemplate.
        /// </summary>
        [HttpPost]
        [EnableBodyRewind]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Templates_Create(CancellationToken ct)
        {
            (string reportType, int folderId, ReportConfigBase configuration, ReportDelivery reportDelivery) = GetTemplateParams();

            await using DataContext context = GetDataContext("Create report template.");

            // The template record stores the report type as sent, the configuration's name and a
            // template built from the parsed configuration.
            var savedReportConfig = new SavedReportConfig(UserContext.Current.UserName!)
            {
                ReportType = reportType,
                Name = configuration.Name,
                ReportTemplate = ReportService.GetNewReportTemplate(reportType, configuration)
            };

            // Deliveries are attached one at a time before the record is saved.
            var deliveries = reportDelivery.GetDeliveries();
            foreach (DeliveryBase delivery in deliveries)
            {
                await savedReportConfig.AddDeliveryAsync(context, delivery, ct).ConfigureAwait(false);
            }

            await ReportService.SaveSavedReportConfigAsync(savedReportConfig, context, ct).ConfigureAwait(false);

            // Moved after the save, so the folder move refers to the saved record's Id.
            await FolderService.MoveItemAsync(context, FolderType.ReportTemplate, savedReportConfig.Id, folderId, UserContext.Current.UserName!, ct).ConfigureAwait(false);

            return await ReturnReportTemplateDetails(savedReportConfig, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates a template. The reportType in the body is discarded, and the template is rebuilt
        /// from the stored type, as in Scheduled_Update.
        /// </summary>
        [HttpPost]
        [EnableBodyRewind]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Templates_Update([FromRoute] string id, CancellationToken ct)
        {
            (_, int folderId, ReportConfigBase configuration, ReportDelivery reportDelivery) = GetTemplateParams();

            await using DataContext context = GetDataContext($"Update report template \"{id}\".");

            SavedReportConfig savedReportConfig = await ReportService.GetSavedReportConfigAsync(id.Parse<int>(), context, ct).ConfigureAwait(false);
            savedReportConfig.Name = configuration.Name;
            // Building the template from savedReportConfig.ReportType keeps the report's type
            // fixed across updates.
            savedReportConfig.ReportTemplate = ReportService.GetNewReportTemplate(savedReportConfig.ReportType, configuration);
            savedReportConfig.ModifiedBy = UserContext.Current.UserName!;

            await savedReportConfig.UpdateDeliveriesAsync(reportDelivery, context, ct).ConfigureAwait(false);
            await ReportService.SaveSavedReportConfigAsync(savedReportConfig, context, ct).ConfigureAwait(false);

            Folder reportFolder = FolderService.GetItemFolder(context, FolderType.ReportTemplate, savedReportConfig.Id);
            // Moves the item only when the folder changed, and a missing folderId resolves to 0.
            if (reportFolder.Id != folderId)
            {
                await FolderService.MoveItemAsync(context, FolderType.ReportTemplate, savedReportConfig.Id, folderId, UserContext.Current.UserName!, ct)
                    .ConfigureAwait(false);
            }

            return await ReturnReportTemplateDetails(savedReportConfig, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes a template through the same ReportService call that deletes scheduled reports,
        /// since both are SavedReportConfig records.
        /// </summary>
        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement)]
        public async Task<ActionResult> Templates_Delete([FromRoute] string id, CancellationToken ct)
        {
            if (id.IsEmpty()) throw new ArgumentNullException(nameof(id));

            await using DataContext context = GetDataContext($"Delete \"{id}\" report template.");

            await ReportService.DeleteSavedReportConfig(id.Parse<long>(), UserContext.Current.UserName!, context, ct).ConfigureAwait(false);

            return Json(new { });
        }

        #endregion

        #region Template Tree

        /// <summary>
        /// Returns the folder tree of report templates for the current user.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Templates_Folders_GetTree(CancellationToken ct)
        {
            await using DataContext context = GetDataContext("Folder tree of \"templates\" is requesting.");

            FolderTreeNode rootTreeFolder = await FolderTreeService.GetFolderTreeAsync(FolderType.ReportTemplate, UserContext.Current.UserName!, context, ct)
                .ConfigureAwait(false);

            return CamelCaseJson(new
            {
                rootTreeFolder
            });
        }

        /// <summary>
        /// The root template folder is requested as folder id 0.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Templates_RootFolder(CancellationToken ct)
        {
            return await Templates_Folders(0, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns one page of templates from a folder. ReportTreeService supplies the node, and
        /// this action then searches, sorts, counts and pages in memory before replacing logins
        /// with full names.
        /// </summary>
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.BackOfficeTopManagement, ApplicationUserRoleEnum.BackOfficeTechnical)]
        public async Task<ActionResult> Templates_Folders([FromRoute] int folderId, CancellationToken ct)
        {
            PageParams pageParams = Request.GetPageParams(Templates_AllowedSortFields);

            await using DataContext context = GetDataContext($"Report template tree folder \"{folderId}\" is requesting (search is '{pageParams.Search}').");

            var folderTreeNode = await ReportTreeService.GetTemplateTreeNodeAsync(folderId, pageParams.Search, UserContext.Current.UserName!, context, Log.ForContext<ReportApiController>(), ct)
                            .ConfigureAwait(false);

            if (pageParams.Search.IsNotEmpty())
            {
                // The search text filters the node's subfolders as well as its items. Only the
                // items are returned below.
                folderTreeNode.Folders = folderTreeNode.Folders.Where(n => n.Name.Like(pageParams.Search)).ToList();
                folderTreeNode.Items = folderTreeNode.Items.Where(n => n.Name.Like(pageParams.Search)).ToList();
            }

            var items = OrderReportTemplateItems(folderTreeNode.Items, pageParams.IsDesc, pageParams.Sort);

            // Counted after the search and before paging. For example, 12 matching templates with
            // limit 5 and offset 10 give totalCount 12 and return 2 items.
            int totalCount = folderTreeNode.Items.Count;

            var templates = items.Skip(pageParams.Offset).Take(pageParams.Limit).ToList();

            // Names are resolved after paging, so only the logins on the current page are looked
            // up. Cast keeps the same item objects, so the changes appear in templates.
            AdjustUserNames(templates.Cast<ReportTemplateItem>().ToList(), context);

            return CamelCaseJson(new
            {
                items = templates,
                totalCount
            });
        }

        /// <summary>
        /// Sorts template items by "created" or "modified", and by name for any other value. Every
        /// item must be a ReportTemplateItem for the cast to succeed.
        /// </summary>
        private static List<FolderTreeItem> OrderReportTemplateItems(IEnumerable<FolderTreeItem> items, bool IsDesc, string sort)
        {
            IEnumerable<ReportTemplateItem> reportItems = items.Cast<ReportTemplateItem>();

            var query = sort switch
            {
                "created" => IsDesc
                    ? reportItems.OrderByDescending(n => n.Created)
                    : reportItems.OrderBy(n => n.Created),

                "modified" => IsDesc
                    ? reportItems.OrderByDescending(n => n.Modified)
                    : reportItems.OrderBy(n => n.Modified),

                _ => IsDesc
                    ? reportItems.OrderByDescending(n => n.Name)
                    : reportItems.OrderBy(n => n.Name),
            };

            // The result is cast back to FolderTreeItem so it fits the node's item type for
            // paging.
            return query.Cast<FolderTreeItem>().ToList();
        }

        private async Task<ActionResult> ReturnReportTemplateDetails(SavedReportConfig savedReportConfig, DataContext context, CancellationToken ct)
        {
            // This works like the scheduled path.
            string? reportType = Type.GetType(savedReportConfig.ReportType)?.Name ?? savedReportConfig.ReportType;

            ReportConfigBase reportConfiguration = ReportService.GetNewConfiguration(reportType);
            var reportTemplate = ReportService.GetNewReportTemplate(reportType, reportConfiguration);

            // The template DTO is built from the stored record. reportTemplate above is used only
            // for the class name and display name.
            var template = ReportTemplateDto.Create(savedReportConfig);

            // The stored configuration goes through AdjustReportConfigurationToLastVersion before
            // it is returned.
            ReportConfigBase configuration = ReportService.AdjustReportConfigurationToLastVersion(savedReportConfig.ReportTemplate.Parameters.Config);

            // GetConfigDeliveriesAsync yields wrappers, and their Delivery values feed
            // ReportDelivery.Create.
            var deliveries = (await savedReportConfig.GetConfigDeliveriesAsync(context, ct).ConfigureAwait(false))
                .Select(n => n.Delivery)
                .ToList();

            var delivery = ReportDelivery.Create(deliveries, _userService, context);

            Folder folder = FolderService.GetItemFolder(context, FolderType.ReportTemplate, savedReportConfig.Id);
            var templateFolder = new FolderDto { Id = folder.Id, Name = folder.Name };

            return Json(new
                        {
                            type = ReportApiEntityType.Template.ToString().ToLower(),
                            reportType = reportTemplate.GetType().Name,
                            reportName = reportTemplate.Name,
                            template,
                            templateFolder,
                            configuration,
                            delivery
                        });
        }

        /// <summary>
        /// Parses the create and update body for templates, which holds reportType, folderId,
        /// configuration and delivery. It has no schedule part and no templateId, and it requires a
        /// non-empty configuration name.
        /// </summary>
        private (string reportType, int folderId, ReportConfigBase configuration, ReportDelivery reportDelivery) GetTemplateParams()
        {
            string content = ReadInputStream();

            dynamic model = JsonConvert.DeserializeObject(content)!;

            string? reportType = (string?)model.reportType;
            if (reportType.IsEmpty()) throw new ArgumentNullException(nameof(reportType));

            string? folderIdStr = (string?)model.folderId;
            // A missing or empty folderId becomes 0, the root-folder id.
            var folderId = folderIdStr.IsEmpty() ? 0 : folderIdStr.Parse<int>();

            dynamic config = model.configuration;
            var configuration = ReportService.ParseConfiguration(reportType, (Newtonsoft.Json.Linq.JObject)config);
            // A name is required because it becomes the saved record's Name.
            if (configuration.Name.IsEmpty()) throw new ArgumentNullException(nameof(configuration.Name));

            dynamic del = model.delivery;
            var reportDelivery = ((Newtonsoft.Json.Linq.JObject)del).ToObject<ReportDelivery>()!;

            return (reportType, folderId, configuration, reportDelivery);
        }

        /// <summary>
        /// Replaces the CreatedBy and ModifiedBy logins on the given templates with users' full
        /// names. The items are changed in place, and nothing is returned.
        /// </summary>
        private static void AdjustUserNames(IList<ReportTemplateItem> templates, DataContext context)
        {
            // Collects each distinct, non-empty login from both columns. For example, CreatedBy
            // "u1" and ModifiedBy "u1" on one template, plus CreatedBy "u2", give the two logins
            // u1 and u2.
            string[] userLogins = templates.Select(n => n.CreatedBy).Concat(templates.Select(n => n.ModifiedBy))
                .Where(n => n.IsNotEmpty())
                .Distinct()
                .ToArray();

            using var serviceScope = ServiceActivator.GetScope();
            // The user service is resolved from its own scope because this method is static and
            // cannot reach the injected field.
            var userService = serviceScope.ServiceProvider.GetService<IUserService>();

            // All logins are resolved in one call, and the results are keyed by login for the
            // lookups below.
            var userFullNames = userService.GetUserFullNames(userLogins, context).ToDictionary(n => n.userName, n => n.fullName);

            foreach (ReportTemplateItem template in templates)
            {
                // A login with no match in the results keeps its login text. An empty value is
                // left as it is and is never looked up.
                if (template.CreatedBy.IsNotEmpty() && userFullNames.TryGetValue(template.CreatedBy, out string? userVisibleName)) template.CreatedBy = userVisibleName;
                if (template.ModifiedBy.IsNotEmpty() && userFullNames.TryGetValue(template.ModifiedBy, out userVisibleName)) template.ModifiedBy = userVisibleName;
            }
        }

        #endregion
    }
}
