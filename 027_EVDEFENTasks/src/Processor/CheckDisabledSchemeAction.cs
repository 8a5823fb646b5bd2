/*
 * When its scheduled time comes, checks whether a disabled scheme still has active or running
 * instances and, if it does, mails a warning. The task maps SchemeId, DisableDateTime and
 * DisabledSchemeEmailType onto this action before OnDoActionAsync runs. The action loads the
 * scheme and skips the mail when a next-version draft exists, when the scheme is deleted or is a
 * draft, or when it was disabled at a different time. Otherwise it sends DisabledSchemeEmail with
 * the combined count.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Tasks.Processor
{
    public class CheckDisabledSchemeAction : ActionBase
    {
        public CheckDisabledSchemeAction() : base(typeof(TaskActionResultAnswer))
        {
        }

        public override bool HasProperties => false;
        
        public DateTime DisableDateTime { get; set; }

        public DisabledSchemeTypeOfEmailEnum DisabledSchemeEmailType { get; set; }

        public string SchemeId { get; set; }

        public override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            context.PushBusinessContext($"Checking disabled scheme for active instances. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");

            var scheme = Scheme.Get(SchemeId, context, false);

            if (scheme == null)
            {
                Log.ForContext<CheckDisabledSchemeAction>().Warning<string>("Scheme with Id {SchemeId} not found!",SchemeId);
                return Task.FromResult(ActionStateEnum.Complete);
            }

            // The next version is looked up by the id "<CommonId>_<VersionNumber+1>", so a scheme
            // with common id X at version 3 is looked up as "X_4".
            var schemeDraft = Scheme.Get(scheme.CommonId + "_" + (scheme.VersionNumber + 1), context, false);

            try
            {
                // While the work item is postponed to a future time, the action reports Running
                // and makes no check yet.
                if (result.WorkItem?.PostponedUntil > DateTime.UtcNow)
                {
                    return Task.FromResult(ActionStateEnum.Running);
                }

                var activeCount = SchemeInstance.GetActiveCount(scheme.SchemeGuid.ToString(), context) +
                                  SchemeInstance.GetRunningCount(scheme.SchemeGuid.ToString(), context);

                // The disable time is compared with the one captured when the task was created,
                // both rounded to seconds. A scheme that was re-enabled and then disabled again at
                // a later time does not match the older tasks.
                if (schemeDraft == null && scheme.Deleted == null && scheme.State != SchemeStateEnum.Draft
                    && scheme.Disabled.HasValue
                    && scheme.Disabled.Value.RoundToSeconds() == DisableDateTime.RoundToSeconds()
                    && activeCount > 0)
                {
                    DisabledSchemeEmail.Send(context, scheme, DisabledSchemeEmailType, activeCount);

                    return Task.FromResult(ActionStateEnum.Complete);
                }
            }
            catch (Exception err)
            {
                Log.ForContext<CheckDisabledSchemeAction>().Error(err, "CheckDisabledSchemeAction error");
                
                // After an error, if the item was postponed and no more than 15 minutes have
                // passed since then, the next run is set 5 minutes ahead. For example, postponed
                // to 10:00 and failing at 10:12 gives a next run at 10:17, while failing at 10:20
                // gives Error.
                if (result?.WorkItem?.PostponedUntil != null && (DateTime.UtcNow - result.WorkItem.PostponedUntil.Value).TotalMinutes <= 15)
                {
                    ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(5);
                    return Task.FromResult(ActionStateEnum.Complete);
                }

                return Task.FromResult(ActionStateEnum.Error);
            }
            finally
            {
                context.PopBusinessContext();
            }

            // Reached when any condition fails: there is nothing to send, but the check still
            // counts as done.
            return Task.FromResult(ActionStateEnum.Complete);
        }

        protected override string DefaultTitle => "Check Disabled Scheme Action";
    }
}
