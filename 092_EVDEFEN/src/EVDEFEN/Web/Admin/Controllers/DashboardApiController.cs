/*
 * Serves the admin dashboard's JSON API: it lists the widget types on offer, reads and edits the
 * current user's list of placed widgets, and computes widget data, raw CSV and monitor links. The
 * list lives in UserContext.Current.GetSettings().DashboardWidgets. Every edit reads that array,
 * builds a changed array and assigns it back. Widgets sent by the client go through
 * ConvertToWidget, which picks the concrete class from the JSON "$type" field and validates it.
 * Stored widgets are found by id, ignoring case, through GetWidget or GetWidgetIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using BrivoLio;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Services.Dashboard;
using EVDEFEN.Web.Services.Dashboard.Widgets;
using EVDEFEN.Web.Services.User;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize]
    public class DashboardApiController : BaseApiController
    {
        private readonly ILogger<DashboardApiController> _logger;

        public DashboardApiController(ILogger<DashboardApiController> logger)
        {
            _logger = logger;
        }

        [HttpGet]
        public ActionResult Settings(string widgetType)
        {
            // A null or empty type is refused. The settings come from a fresh, unsaved instance
            // built by CreateWidget.
            if (widgetType.IsEmpty()) throw new ArgumentNullException(nameof(widgetType));

            var widget = CreateWidget(widgetType);
            return Json(widget.GetSettings());
        }

        [HttpGet]
        public ActionResult Widgets_All()
        {
            // One new instance of each of the seven types is sorted by Name, so the catalogue
            // comes back in a stable order.
            var allWidgets = new List<DashboardWidget>
            {
                new GdsStatisticsDashboardWidget(),
                new CostChangesDashboardWidget(),
                new GdsObjectsProcessedDashboardWidget(),
                new OptimizationDashboardWidget(),
                new AutomationDashboardWidget(),
                new SchemesDashboardWidget(),
                new FatalErrorsDashboardWidget()
            };

            return CamelCaseJson(allWidgets.OrderBy(n => n.Name).ToArray());
        }

        [HttpGet]
        public ActionResult Widgets()
        {
            var widgets = UserContext.Current.GetSettings().DashboardWidgets;
            return CamelCaseJson(widgets);
        }

        [HttpPost]
        [ValidateJson]
        public ActionResult Widgets([FromBody]JArray jWidgets)
        {
            if (jWidgets == null) throw new ArgumentNullException(nameof(jWidgets));

            // Each array element must be a JSON object, or the cast throws. The whole stored list
            // is replaced, so posting an empty array clears the dashboard.
            var widgets = jWidgets.Select(jWidget => ConvertToWidget((JObject)jWidget)).ToArray();
            UserContext.Current.GetSettings().DashboardWidgets = widgets;
            return Ok();
        }

        [HttpGet]
        public ActionResult Widgets_Details([FromRoute]string id)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));

            var widget = GetWidget(id);
            return CamelCaseJson(widget);
        }

        [HttpPost]
        [ValidateJson]
        public ActionResult Widgets_Add([FromBody]JObject jWidget)
        {
            if (jWidget == null) throw new ArgumentNullException(nameof(jWidget));

            var widget = ConvertToWidget(jWidget);

            // A widget without an id gets a new GUID, so the id-based routes can find it later.
            if (widget.Id.IsEmpty()) widget.Id = Guid.NewGuid().ToString();

            var dashboardWidgets = UserContext.Current.GetSettings().DashboardWidgets;
            // Array.Resize copies the widgets into a new array one slot longer. For example, 3
            // stored widgets give 4 slots, with the new widget at index 3. The new array has to be
            // assigned back for the add to take effect.
            Array.Resize(ref dashboardWidgets, dashboardWidgets.Length + 1);

            dashboardWidgets[dashboardWidgets.Length - 1] = widget;

            UserContext.Current.GetSettings().DashboardWidgets = dashboardWidgets;

            return CamelCaseJson(widget);
        }

        [HttpPost]
        public ActionResult Widgets_Remove([FromRoute]string id)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));

            var dashboardWidgets = UserContext.Current.GetSettings().DashboardWidgets;
            // Drops every widget whose id matches, ignoring case, so duplicates are removed
            // together. An unknown id leaves the list as it was and still returns Ok.
            dashboardWidgets = dashboardWidgets.Where(n => !id.EqualsIgnoreCase(n.Id)).ToArray();

            UserContext.Current.GetSettings().DashboardWidgets = dashboardWidgets;

            return Ok();
        }

        [HttpPost]
        [ValidateJson]
        public ActionResult Widgets_Details([FromBody]JObject jWidget, [FromRoute]string id)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));
            if (jWidget == null) throw new ArgumentNullException(nameof(jWidget));

            var widget = ConvertToWidget(jWidget);
            // The route id and the body id must agree, ignoring case, so a widget cannot be saved
            // under another widget's route.
            if (!id.EqualsIgnoreCase(widget.Id)) throw new Exception("Dashboard Widget Id mismatch.");

            var dashboardWidgets = UserContext.Current.GetSettings().DashboardWidgets;

            // Works as an upsert: the first matching widget is replaced in place, and otherwise
            // the widget is appended.
            var index = GetWidgetIndex(id, dashboardWidgets);
            if (index != -1)
            {
                dashboardWidgets[index] = widget;
            }
            else
            {
                Array.Resize(ref dashboardWidgets, dashboardWidgets.Length + 1);
                dashboardWidgets[dashboardWidgets.Length - 1] = widget;
            }

            UserContext.Current.GetSettings().DashboardWidgets = dashboardWidgets;

            return Ok();
        }

        [HttpGet]
        public async Task<ActionResult> Widgets_Data([FromRoute]string id, CancellationToken ct)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));

            // The context is disposed when the method ends, including when GetWidget throws for an
            // unknown id.
            await using var context = GetDataContext("Data of \"" + id + "\" widget is requesting.");
            var widget = GetWidget(id);
            var data = await widget.GetDataAsync(context, ct).ConfigureAwait(false);

            return CamelCaseJson(data);
        }

        [HttpPost]
        [ValidateJson]
        public async Task<ActionResult> Widgets_Data([FromBody] JObject jWidget, [FromRoute] string id, CancellationToken ct)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));
            if (jWidget == null) throw new ArgumentNullException(nameof(jWidget));

            await using var context = GetDataContext("Data of \"" + id + "\" widget is requesting.");
            // The widget is built from the request body rather than from the stored list, and the
            // stored list is not changed.
            var widget = ConvertToWidget(jWidget);
            if (!id.EqualsIgnoreCase(widget.Id)) throw new Exception("Dashboard Widget Id mismatch.");

            var data = await widget.GetDataAsync(context, ct).ConfigureAwait(false);

            return CamelCaseJson(data);
        }

        [HttpGet]
        public async Task<ActionResult> Widgets_RawData([FromRoute] string id, CancellationToken ct)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));

            await using var context = GetDataContext("Raw data of \"" + id + "\" widget is requesting.");
            var widget = GetWidget(id);
            var csv = await widget.GetRawDataAsync(context, ct).ConfigureAwait(false);

            // The CSV text is returned unchanged with a text/csv content type.
            return Content(csv, "text/csv");
        }

        [HttpGet]
        public ActionResult Widgets_Filter([FromRoute]string id)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));

            var widget = GetWidget(id);
            // The stored widget's monitor state is turned into a link to the monitor page,
            // returned as { url }.
            var monitorState = DashboardService.GetMonitorState(widget);
            var url = Url.Monitor(null, monitorState);
            return Json(new { url });
        }
        #region Private methods

        /// <summary>
        /// Only these seven short class names are accepted. Matching is case-sensitive, and any
        /// other value throws.
        /// </summary>
        private static DashboardWidget CreateWidget(string widgetType)
        {
            DashboardWidget widget;
            switch (widgetType)
            {
                case "GdsStatisticsDashboardWidget":
                    widget = new GdsStatisticsDashboardWidget();
                    break;
                case "CostChangesDashboardWidget":
                    widget = new CostChangesDashboardWidget();
                    break;
                case "GdsObjectsProcessedDashboardWidget":
                    widget = new GdsObjectsProcessedDashboardWidget();
                    break;
                case "OptimizationDashboardWidget":
                    widget = new OptimizationDashboardWidget();
                    break;
                case "AutomationDashboardWidget":
                    widget = new AutomationDashboardWidget();
                    break;
                case "SchemesDashboardWidget":
                    widget = new SchemesDashboardWidget();
                    break;
                case "FatalErrorsDashboardWidget":
                    widget = new FatalErrorsDashboardWidget();
                    break;
                default:
                    throw new Exception($"Unable to find \"{widgetType}\" widget type.");
            }

            return widget;
        }

        private static DashboardWidget GetWidget(string widgetId)
        {
            var widgets = UserContext.Current.GetSettings().DashboardWidgets;
            // Returns the first widget whose id matches, ignoring case. A missing widget throws
            // instead of returning null.
            var widget = widgets.FirstOrDefault(n => widgetId.EqualsIgnoreCase(n.Id));

            if (widget == null) throw new Exception($"Unable to get widget with Id \"{widgetId}\".");

            return widget;
        }

        private static int GetWidgetIndex(string id, DashboardWidget[] widgets)
        {
            // Uses the same case-insensitive match as GetWidget but returns the position for
            // in-place replacement, or -1 when the id is absent.
            for (var i = 0; i < widgets.Length; i++)
            {
                if (widgets[i].Id.EqualsIgnoreCase(id)) return i;
            }

            return -1;
        }

        private static DashboardWidget ConvertToWidget(JObject jWidget)
        {
            var type = jWidget["$type"]?.ToString();

            if (string.IsNullOrEmpty(type)) throw new Exception("Unable to parse Dashboard widget: " + jWidget + ".");

            // Type.GetType needs an assembly-qualified name unless the type is in the calling
            // assembly or the core library. A name it cannot resolve yields null and is refused
            // below.
            var widgetType = Type.GetType(type);

            // Only concrete DashboardWidget subclasses pass. Abstract or unrelated types are
            // refused before any deserialization.
            if (widgetType == null || widgetType.IsAbstract || !typeof(DashboardWidget).IsAssignableFrom(widgetType))
                throw new Exception("Unable to parse Dashboard Widget: " + jWidget + ".");

            // Deserializes with JsonHelper.DbSaveSettings into the resolved type. A result that is
            // not a DashboardWidget throws, with the raw JSON in the message.
            if (JsonHelper.JsonToObject(jWidget.ToString(), widgetType, JsonHelper.DbSaveSettings) is not DashboardWidget widget)
                throw new Exception("Unable to parse Dashboard Widget: " + jWidget + ".");

            // Every converted widget runs Validate, so posted lists, adds, updates and data
            // requests from the body all pass the same checks.
            widget.Validate();

            return widget;
        }

        #endregion Private methods
    }
}
