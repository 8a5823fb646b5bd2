/*
 * Ingests a list of ids into a workflow scheme in one or more runs of a task. On the first run
 * each id is stored as an IntakeItem tied to the work item. Every run asks the scheme to prepare
 * new instances through a ManualIntakeCandidateSelector, then reloads the items to see which are
 * processed. When all are done it may send a summary email and purges intake items older than 30
 * days. Otherwise it may send a problem email and schedules another run five minutes later.
 * Cancellation also leads to a five-minute reschedule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using Serilog;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;


namespace EVDEFEN.Tasks
{
   /// <summary>
   /// Task to intake new items for definete workflow scheme
   /// </summary>
   public class IntakeNewItemsForSchemeAction : ActionBase
   {
      public IntakeNewItemsForSchemeAction()
         : base(typeof(TaskActionResultAnswer))
      { }

      protected override string DefaultTitle => "Intake new items for scheme";

      public override bool HasProperties => true;
      
      public Guid SchemeId { get; set; }
      public string? HomePcc { get; set; }
      
      public IntakeNewInstancesNotificationTypeEnum NotificationType { get; set; }
      public string? NotificationEmail { get; set; }
      public string? NameForNotify { get; set; }
      public string? Source { get; set; }
      public bool RunImmediate { get; set; }
      public bool CheckGds { get; set; }
      /// <summary>
      /// Raw ids as entered; each is encoded through the scheme type together with HomePcc before
      /// it is stored.
      /// </summary>
      public string[] Ids { get; set; }

      public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
      {
         // Counts the items already stored for this work item. Zero means this is the first run,
         // so the ids are stored only once and later runs reuse the saved items.
         var taskCount = ObjectFabric.GetCount(typeof(IntakeItem), new List<BackendParameter>
            { new("TaskInstanceId", result.WorkItem.Id) }, context);
         context.PushBusinessContext("Intake new instances task");
         // Loaded before the scheme lookup so a "Scheme not found" email can still list the items.
         var allItems = await ObjectFabric.SearchObjectsAsync<IntakeItem>(new List<BackendParameter>
            { new("TaskInstanceId", result.WorkItem.Id) }, context, false, ct).ConfigureAwait(false);
         

         // Takes the enabled scheme or, failing that, the last activated one for SchemeId.
         var scheme = await Scheme.GetEnabledOrLastActivatedAsync(SchemeId, context, ct).ConfigureAwait(false);
         if (scheme == null)
         {
            result.ErrorInfo = $"Scheme {SchemeId} not found";
            Log.Logger.ForContext(typeof(IntakeNewItemsForSchemeAction)).Fatal("Scheme {SchemeId} not found", SchemeId);

            // Problem and summary emails need NotificationType other than None and a non-blank
            // NotificationEmail.
            if (NotificationType != IntakeNewInstancesNotificationTypeEnum.None &&
                !string.IsNullOrWhiteSpace(NotificationEmail))
            {
               var email = NotifyAboutProblem(context, null, allItems, "Scheme not found");
               result.WorkItem.AttachEmail(context, email);
            }
            return ActionStateEnum.Error;
         }

         try
         {
            if (taskCount == 0 && Ids.Length > 0)
            {
               foreach (var id in Ids)
               {
                  // DisplayId keeps the raw id for people to read, while the constructor receives
                  // the encoded id.
                  var item = new IntakeItem(scheme.SchemeType.EncodeId(id, HomePcc), result.WorkItem.GuidId)
                  {
                     DisplayId = id
                  };
                  await item.SaveAsync(context, false, ct).ConfigureAwait(false);
               }
            }

            var names = NameForNotify;
            if (string.IsNullOrWhiteSpace(NameForNotify) && !string.IsNullOrWhiteSpace(NotificationEmail))
            {
               names = string.Join(", ", NotificationEmail.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                  .Select(email =>
                  {
                     var user = ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter>
                        {
                           new("email", email),
                           new("IsDeleted", false)
                        }, context, false)
                        .FirstOrDefault();

                     return user?.FirstName.Capitalize() + " " + user?.LastName.Capitalize();
                  }));
            }

            // With no Source the label becomes "Bulk manual ingest", followed by " by " and the
            // names when names is not blank. The selector carries the work item id, CheckGds, and
            // RunImmediate as a forced start.
            var cs = new ManualIntakeCandidateSelector(Source ?? $"Bulk manual ingest{(string.IsNullOrWhiteSpace(names) ? "" : " by " + names)}",
               result.WorkItem.GuidId)
            {
               CheckGds = CheckGds,
               UseForcedStart = RunImmediate
            };
            
         
            var procResult = await scheme.PrepareNewInstancesAsync(context, cs, true, ct);
            
            Log.Logger.ForContext(typeof(IntakeNewItemsForSchemeAction)).Debug("Processed {Count} items", procResult.Processed);

            // Reloaded so the Processed flags reflect what this run's preparation did.
            allItems = await ObjectFabric.SearchObjectsAsync<IntakeItem>(new List<BackendParameter>
               { new("TaskInstanceId", result.WorkItem.Id) }, context, false, ct).ConfigureAwait(false);
            Log.Logger.ForContext(typeof(IntakeNewItemsForSchemeAction)).Debug("NonProcessed {Count} items",
               allItems.Count(x => !x.Processed.HasValue));

            // All() is true for an empty list, so a run with no stored items also completes here.
            if (allItems.All(x => x.Processed.HasValue))
            {
               //notification
               if (NotificationType == IntakeNewInstancesNotificationTypeEnum.All &&
                   !string.IsNullOrWhiteSpace(NotificationEmail) ||
                   allItems.Any(x => x.Result == IntakeItem.IntakeResultEnum.Skip) &&
                   NotificationType != IntakeNewInstancesNotificationTypeEnum.None)
               {
                  var email = NotifyAboutEndOfProcess(context, scheme, allItems);
                  result.WorkItem.AttachEmail(context, email);
                  Log.Logger.ForContext(typeof(IntakeNewItemsForSchemeAction)).Debug("Email with notification sent to {Email}", NotificationEmail);
               }

               //delete old processed items
               await ObjectFabric.DeleteObjectsAsync(typeof(IntakeItem),
                  new List<BackendParameter>
                  {
                     new("added", DateTime.UtcNow.AddDays(-30), BackendParameterCompareEnum.LT)
                  }, context, ct).ConfigureAwait(false);
               
               return ActionStateEnum.Complete;
            }

            // No problem email is sent once cancellation has been requested.
            if (NotificationType != IntakeNewInstancesNotificationTypeEnum.None &&
                !string.IsNullOrWhiteSpace(NotificationEmail) && ct.IsCancellationRequested == false)
            {
               var email = NotifyAboutProblem(context, scheme, allItems);
               result.WorkItem.AttachEmail(context, email);
            }

            // Unprocessed items remain, so the task is scheduled to run again in five minutes and
            // still reports Complete.
            if(result is TaskActionResultAnswer tskResult)
               tskResult.NextRun = DateTime.UtcNow.AddMinutes(5);
            else
               return ActionStateEnum.Error;
            return ActionStateEnum.Complete;
         }
         catch (OperationCanceledException)
         {
            if(result is TaskActionResultAnswer tskResult)
               tskResult.NextRun = DateTime.UtcNow.AddMinutes(5);
            else
               return ActionStateEnum.Complete_NoChanges;
            return ActionStateEnum.Complete;
         }
         catch (AggregateException ae)
         {
            // Only an AggregateException that holds a cancellation is treated as one. Any other
            // falls through, unlogged, to Error.
            foreach (var e in ae.InnerExceptions)
            {
               if (e is OperationCanceledException)
               {
                  if(result is TaskActionResultAnswer tskResult)
                     tskResult.NextRun = DateTime.UtcNow.AddMinutes(5);
                  else
                     return ActionStateEnum.Complete_NoChanges;
                  return ActionStateEnum.Complete;
               }
            }
         }
         catch (Exception e)
         {
            Log.Logger.ForContext(typeof(IntakeNewItemsForSchemeAction)).Error(e, "IntakeNewItemsForSchemeAction exception");
            // General failures are logged, and the exception message is added to the problem
            // email.
            if (NotificationType != IntakeNewInstancesNotificationTypeEnum.None &&
                !string.IsNullOrWhiteSpace(NotificationEmail))
            {
               var email = NotifyAboutProblem(context, scheme, allItems, "Exception: " + e.Message);
               result.WorkItem.AttachEmail(context, email);
            }
         }
         finally
         {
            context.PopBusinessContext();

         }

         // Reached after a non-cancellation exception, because the try block's successful paths
         // all return earlier.
         return ActionStateEnum.Error;
      }


      private Email NotifyAboutEndOfProcess(DataContext context, Scheme scheme, List<IntakeItem> items)
      {
         
         // Any skipped item switches the summary to the problem template; otherwise the
         // end-of-process template is used.
         if(items.Any(x=>x.Result==IntakeItem.IntakeResultEnum.Skip))
            return IntakeProblemEmail.Send(context, scheme, NotificationEmail, NameForNotify,GetItemName(scheme.SchemeTypeName), items);
         else
            return IntakeResultEndOfProcessEmail.Send(context, scheme, NotificationEmail, NameForNotify,GetItemName(scheme.SchemeTypeName), items);
      }

      private Email NotifyAboutProblem(DataContext context, Scheme? scheme, List<IntakeItem> items,string? error=null)
      {
         return IntakeProblemEmail.Send(context, scheme, NotificationEmail, NameForNotify,GetItemName(scheme?.SchemeTypeName), items, error);
      }

      /// <summary>
      /// Names items "ticket" for GdsTktSchemeType and "PNR" for any other scheme type, including
      /// null.
      /// </summary>
      private static string GetItemName(string? schemeTypeName)
      {
         var itemName = "PNR";
         if (schemeTypeName == "GdsTktSchemeType")
            itemName = "ticket";
         return itemName;
      }
   }
}
