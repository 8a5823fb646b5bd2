/*
 * JSON endpoints for GDS-related admin screens. They serve ticketing errors for a scheme, a pick
 * list of coupon statuses, an office's time zone with its current offset, and reading and
 * refreshing queue and category lists for a GDS type and PCC. Queue reads go through GdsService
 * with a DataContext opened for the request. A refresh is not run inline:
 * UpdateQueuesAndCategories starts a task and returns its id, and the client then polls
 * CheckQueuesAndCategories with that id until completed is true, reading success and errorText
 * from the last answer. Queue endpoints need the Office role, and AllCategories also admits
 * SysAdmin.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Mvc;

using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Processor;
using MivoNix.Common;

using BelbeRix;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Gds;
using EVDEFEN.Travel.Services.Gds.Data;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Travel.Services.Tickets.Data;
using EVDEFEN.Travel.Tasks.Common;

using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.SignalR;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Services.Code;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class GdsApiController : BaseApiController
    {
        [HttpPost]
        public ActionResult IssueTicketErrors([FromBody]IssueTicketErrorsModel model)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));

            // Returns the TicketService error list for the GDS and scheme type name from the body
            // as it stands.
            IList<TicketingError> errors = TicketService.GetTicketingErrors(model.Gds, model.SchemeTypeName);
            return Json(new
            {
                errors = errors
            });
        }

        [HttpGet]
        public ActionResult CouponStatuses(GdsEnum gds = GdsEnum.Unknown)
        {
            // Builds one pick-list entry per status from the helper's list. Value holds the enum
            // name and Description holds the readable text.
            var result = new List<ListItem>();
            foreach (GdsTicketCouponStatusEnum status in GdsTicketCouponStatusEnumHelper.GetList())
            {
                // With no gds given, every status gets an empty text and is listed. With a gds,
                // the text holds that system's codes joined by ", ".
                string text = gds != GdsEnum.Unknown ? GdsTicketCouponStatusEnumHelper.EncodeStatus(status, gds, ", ") : String.Empty;
                // A status for which EncodeStatus returns null is left out, so the list for a
                // given gds can be shorter than the full enum.
                if (text != null)
                    result.Add(new ListItem { Text = text, Value = status.ToString(), Description = status.ToHumanString() });
            }

            return Json(new
            {
                items = result
            });
        }

        /// <summary>
        /// Get timezone info about given branch.
        /// </summary>
        /// <returns>Boolean success, string timezone and long timezone offset if success = true.</returns>
        [HttpGet]
        public ActionResult OfficeTimezone(GdsEnum gds, string officeId)
        {
            using DataContext context = GetDataContext($"\"{officeId}\" office timezone is requesting (gds={gds}).");
            // Walks from the office to its home city to the city's time zone. A missing link at
            // any step falls through to the failure answer below.
            GdsOfficeInfo branch = OfficeService.FindDetails(gds, officeId, context);
            if (branch != null)
            {
                Place place = branch.HomeCity(context);
                if (null != place)
                {
                    NodaTime.DateTimeZone tz = place.GetTimeZone(context);
                    if (tz != null)
                    {
                        // The offset is CurrentTZTime for the zone minus DateTime.UtcNow in
                        // milliseconds, and the cast to long drops any fraction. If CurrentTZTime
                        // gives local time in the zone, a UTC+3 zone yields about 10,800,000.
                        // Because the two clocks are read one after the other, the value can
                        // differ slightly from the exact offset.
                        long offset = (long)(DateTimeHelper.CurrentTZTime(tz) - DateTime.UtcNow).TotalMilliseconds;

                        return Json(new
                        {
                            success = true,
                            timezone = tz.Id,
                            offset = offset
                        });
                    }
                }
            }

            // The failure answer keeps the same fields, with an empty timezone and an offset of 0.
            return Json(new
            {
                success = false,
                timezone = "",
                offset   = 0
            });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.Office)]
        public async Task<ActionResult> Queues([FromBody]QueuesModel model, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));

            await using DataContext context = GetDataContext($"Queues is requesting (gdsType=\"{model.gdsType}\", pcc=\"{model.pcc}\").");
            // Lists the queues for the GDS type and PCC, read through GdsService with this
            // request's context.
            GdsQueueInfo[] queues = await GdsService.GetQueuesAsync(model.gdsType, model.pcc, context, ct).ConfigureAwait(false);
            return Json(new
            {
                queues = queues
            });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.Office)]
        public async Task<ActionResult> QueueCategories([FromBody]QueueCategoriesModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            await using DataContext context = GetDataContext($"Queue categories is requesting (gdsType=\"{model.gdsType}\", pcc=\"{model.pcc}\", queueNumber=\"{model.queueNumber}\").");
            // queueNumber picks the queue whose categories are read. As a bound int it is 0 when
            // the body omits it.
            GdsQueueCategoryInfo[] categories = await GdsService.GetQueueCategoriesAsync(model.gdsType, model.pcc, model.queueNumber, context, ct).ConfigureAwait(false);
            return Json(new
            {
                categories = categories
            });
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.Office, ApplicationUserRoleEnum.SysAdmin)]
        public async Task<GdsQueueDto[]> AllCategories([FromQuery]GdsEnum gdsType, [FromQuery]string pcc, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"All categories is requesting (gdsType=\"{gdsType}\", pcc=\"{pcc}\").");
            GdsQueueDto[] queues = await GdsService.GetAllQueuesAndCategoriesAsync(gdsType, pcc, context, ct).ConfigureAwait(false);

            // For Amadeus, every queue after the first has its categories replaced by an empty
            // array, so only queues[0] keeps them. With three queues, only queues[0] still lists
            // categories in the answer. Other GDS types keep all categories.
            if (gdsType == GdsEnum.Amadeus)
            {
                for (int i = 1; i < queues.Length; i++)
                    queues[i].Categories = Array.Empty<GdsQueueCategoryDto>();
            }

            // A null result from GdsService goes back as an empty array.
            return queues ?? Array.Empty<GdsQueueDto>();
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.Office)]
        public async Task<ActionResult> UpdateQueuesAndCategories([FromBody]UpdateQueuesAndCategoriesModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            await using DataContext context = GetDataContext($"Update queues and categories is requesting (gdsType=\"{model.gdsType}\", pcc=\"{model.pcc}\").");
            // Starts the refresh as a task at Highest priority and returns its id at once. The
            // application name and current user name are passed along to the task.
            System.Guid taskId = await UpdateGdsQueuesAndCategoriesTask.StartUpdateAsync(
                context, 
                model.gdsType, 
                model.pcc, 
                Utils.GetApplicationName(), 
                UserContext.Current.UserName, 
                ct, 
                JobPriorityEnum.Highest).ConfigureAwait(false);

            return Json(new
            {
                taskId = taskId
            });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.Office)]
        public async Task<ActionResult> CheckQueuesAndCategories([FromBody]CheckQueuesAndCategoriesModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            using DataContext context = GetDataContext($"Check task \"{model.taskId}\" to update queues and categories.");
            TaskInstance taskInstance = await TaskInstance.GetAsync(context, model.taskId, false, ct).ConfigureAwait(false);
            // Three outcomes, checked in order. The task is not finished while its state is
            // Undefined or Pending, or New with a next run set. Past that, no next run and no
            // error text means success, and anything else is a failure carrying ErrorText. For
            // example, state New with no NextRun and empty ErrorText answers completed and
            // success. The same state with NextRun set answers completed = false.
            if (taskInstance.State == WorkItemStateEnum.Undefined ||
                (taskInstance.State == WorkItemStateEnum.New && taskInstance.NextRun.HasValue) ||
                taskInstance.State == WorkItemStateEnum.Pending)
            {
                return Json(new
                {
                    completed = false
                });
            }
            else if (!taskInstance.NextRun.HasValue && taskInstance.ErrorText.IsEmpty())
            {
                return Json(new
                {
                    completed = true,
                    success = true
                });
            }
            else
            {
                return Json(new
                {
                    completed = true,
                    success = false,
                    errorText = taskInstance.ErrorText
                });
            }
        }

        #region Inner types

        /// <summary>
        /// Unlike the other models, these properties are PascalCase.
        /// </summary>
        public class IssueTicketErrorsModel
        {
            public GdsEnum Gds { get; set; }
            public string SchemeTypeName { get; set; }
        }

        public class QueuesModel
        {
            public GdsEnum gdsType { get; set; }
            public string pcc { get; set; }
        }

        public class QueueCategoriesModel
        {
            public GdsEnum gdsType { get; set; }
            public string pcc { get; set; }
            public int queueNumber { get; set; }
        }

        public class UpdateQueuesAndCategoriesModel
        {
            public GdsEnum gdsType { get; set; }
            public string pcc { get; set; }
        }

        /// <summary>
        /// Holds the Guid returned by UpdateQueuesAndCategories.
        /// </summary>
        public class CheckQueuesAndCategoriesModel
        {
            public System.Guid taskId { get; set; }
        }

        #endregion
    } // end of class GdsApiController
}
