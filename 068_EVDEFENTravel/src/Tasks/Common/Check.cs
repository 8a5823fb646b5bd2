/*
 * Defines three task types, each bound through its base constructor to an action type. The office
 * accessibility task offers sync and async helpers that resolve office info, then reuse an
 * existing task instance for that office by asking it to run now, or create and save a new one,
 * returning its Guid or Guid.Empty. The currency rates task reports itself ready once any eligible
 * GDS backend's next check time has passed. The email task carries a recipient and a template id.
 */
using System;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using MivoNix.Common;
using BelbeRix;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;

// ReSharper disable CheckNamespace
namespace EVDEFEN.Travel.Tasks.Common
{
    public class CheckGdsOfficeAccessibilityTask : TaskBase
    {
        public CheckGdsOfficeAccessibilityTask() : base(typeof(CheckGdsOfficeAccessibilityAction))
        {
        }

        public override string Description
        {
            get { return "Check accessibility of GDS office."; }
        }

        /// <summary>
        /// Resolves the office from GDS and PCC, then hands off to the overload taking
        /// GdsOfficeInfo.
        /// </summary>
        public static Guid StartCheck(DataContext context, GdsEnum gds, string pcc, string sourceName, string userName, JobPriorityEnum taskPriority = JobPriorityEnum.High)
        {
            var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, gds, pcc);
            // An unknown office yields Guid.Empty and no task instance is created.
            if(officeInfo == null)
                return Guid.Empty;
            return StartCheck(context, officeInfo, sourceName, userName, taskPriority);
        }

        public static Guid StartCheck(DataContext context, GdsOfficeInfo officeInfo, string sourceName, string userName, JobPriorityEnum taskPriority = JobPriorityEnum.High)
        {
            // Looks up an existing instance for this task type and office, so repeated requests
            // re-run that instance instead of adding another.
            var instance = TaskInstance.GetLastWorkItemWithMainItemExists(typeof (CheckGdsOfficeAccessibilityTask), officeInfo, context, false);
            if (instance != null)
            {
                // The existing instance's Guid is returned whatever RequestRunNow reports.
                var startResult = instance.RequestRunNow(context, sourceName, userName, true, false, taskPriority);
                return instance.GuidId;
            }
            // No existing instance: a new one is built for this office, and the requested priority
            // becomes its queue priority.
            instance = new TaskInstance(typeof (CheckGdsOfficeAccessibilityTask).GetFullName(), officeInfo)
            {
                QueuePriority = taskPriority
            };
            // Guid.Empty when the save does not succeed.
            if (instance.Save(context))
                return instance.GuidId;
            return Guid.Empty;
        }

        /// <summary>
        /// Async counterpart of the GDS/PCC overload; the token is passed to the lookup and the
        /// next call.
        /// </summary>
        public static async Task<Guid> StartCheckAsync(DataContext context, GdsEnum gds, string pcc, string sourceName, string userName,
            CancellationToken ct, JobPriorityEnum taskPriority = JobPriorityEnum.High)
        {
            var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct);
            if (officeInfo == null)
                return Guid.Empty;
            return await StartCheckAsync(context, officeInfo, sourceName, userName, ct, taskPriority);
        }

        /// <summary>
        /// Follows the same reuse-or-create steps as the sync overload, with the token passed to
        /// each awaited call.
        /// </summary>
        public static async Task<Guid> StartCheckAsync(DataContext context, GdsOfficeInfo officeInfo, string sourceName, string userName, 
            CancellationToken ct, JobPriorityEnum taskPriority = JobPriorityEnum.High)
        {
            var instance = await TaskInstance.GetLastWorkItemWithMainItemExistsAsync(typeof(CheckGdsOfficeAccessibilityTask), officeInfo, context, false, ct: ct)
                .ConfigureAwait(false);
            if (instance != null)
            {
                var startResult = await instance.RequestRunNowAsync(context, sourceName, userName, ct, true, false, taskPriority);
                return instance.GuidId;
            }
            instance = new TaskInstance(typeof(CheckGdsOfficeAccessibilityTask).GetFullName(), officeInfo)
            {
                QueuePriority = taskPriority
            };
            if (await instance.SaveAsync(context, ct: ct))
                return instance.GuidId;
            return Guid.Empty;
        }
    }

    public class CollectCurrencyRatesGdsTask : AutoRunTaskBase
    {
        public CollectCurrencyRatesGdsTask() : base(typeof(CollectGdsCurrencyRatesAction))
        {
        }

        public override string Description
        {
            get { return "Collect currency rated from GDS sources"; }
        }

        /// <summary>
        /// Readiness is true once one eligible GDS is due, so later types in the list are not
        /// checked.
        /// </summary>
        public override async Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
        {
            var possibleGds = GdsBackendBase.PossibleGdsTypes;

            foreach(var gds in possibleGds )
            {
                // These GDS types are skipped and never trigger a currency rate collection.
                if (gds == GdsEnum.Hotel || gds == GdsEnum.TJQGdsApi || gds == GdsEnum.Booking || gds == GdsEnum.Agoda || gds == GdsEnum.Rakuten || gds == GdsEnum.Unknown)
                    continue;
                // A GDS type with no registered backend is skipped.
                var gdsBackend = ObjectFabric.Backends.OfType<GdsBackendBase>().FirstOrDefault(x => x.GdsType == gds);
                if (gdsBackend == null)
                {
                    continue;
                }
                // Reads the last run of this task type; each backend derives its own next check
                // time from it.
                var last = await GetLastRunAsync(context, typeof(CollectCurrencyRatesGdsTask), ct).ConfigureAwait(false);
                var nextTime = gdsBackend.GetNextCurrencyRatesCheckTimeUtc(last);
                if (nextTime <= DateTime.UtcNow)
                    return true;
            }
            // False when no eligible backend is due, including when none is registered.
            return false;
        }
    }

    public class SendEmailTask : GdsTaskBase
    {
        public SendEmailTask() : base(typeof(SendEmailAction))
        {
        }

        public string To { get; set; }

        /// <summary>
        /// The attribute names this property EmailTemplateId for the task's action mapping.
        /// </summary>
        [TaskActionMapping("EmailTemplateId")]
        public Guid EmailTemplateId { get; set; }

        public override string Description
        {
            get { return "Send email based on template"; }
        }
    }
}
