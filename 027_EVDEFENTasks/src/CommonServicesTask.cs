/*
 * Runs a pluggable service task, such as a client report, and mails its output. CommonServicesTask
 * carries the same five settings as CommonServicesAction, each marked with TaskActionMapping. The
 * action resolves ServiceTaskClass to a type by reflection and creates an ICommonServiceTask
 * instance. It then calls GetResultAsync with CommonData and, unless the result is flagged empty,
 * saves an email with the stream attached and links it to the work item. The first few failing
 * runs are rescheduled one minute later; after that the run ends in Error.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Tasks;

internal class CommonServicesAction : ActionBase
{
   /// <summary>
   /// Starts as "", so the getter never returns null before the first assignment.
   /// </summary>
   string _serviceTaskClass = "";
   /// <summary>
   /// Stays null when the class name can't be resolved or no suitable constructor exists;
   /// OnDoActionAsync then returns Error.
   /// </summary>
   ICommonServiceTask? _serviceTask = null;

   protected string? ServiceTaskName { get; set; }

   public CommonServicesAction()
      : base(typeof(TaskActionResultAnswer))
   { }

   public string? ServiceTaskClass
   {
      get { return _serviceTaskClass; }
      // Type.GetType returns null for an unresolved name, leaving ServiceTaskName null. A value
      // that doesn't resolve also leaves any previously created _serviceTask in place.
      set
      {
         _serviceTaskClass = value;
         ServiceTaskName = Type.GetType(value)?.Name;
         // Takes the first constructor without open generic parameters and invokes it with no
         // arguments. A type whose first such constructor takes parameters makes Invoke throw. A
         // type not implementing ICommonServiceTask makes the cast throw.
         var constructorInfo = Type
            .GetType(value)?
            .GetConstructors()
            .FirstOrDefault(c => c.ContainsGenericParameters == false);
         if (constructorInfo != null)
         {
            _serviceTask = (ICommonServiceTask?)constructorInfo
               .Invoke(Array.Empty<object>());
            if (_serviceTask != null)
            {
               // The instance's own Name replaces the bare type name used for subjects and logs.
               ServiceTaskName = _serviceTask.Name;
            }
         }
      }
   }
   public string? ResultSendEmailTo { get; set; }
   public string? ResultSendEmailCc { get; set; }
   public string? ResultSendEmailBcc { get; set; }
   public string? CommonData { get; set; }

   protected override string DefaultTitle => "Execution service task";

   public override bool HasProperties => true;

   public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
   {
      // Checked before the business context is pushed, so this return has nothing to pop.
      if (_serviceTask == null)
         return ActionStateEnum.Error;

      // Pushed here and popped in the finally block, which also runs on the early returns below.
      context.PushBusinessContext($"Common task(\"{_serviceTask.Name}\") execution. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");
      // Set only once an email is built, so the finally block disposes the result stream only in
      // that case.
      MemoryStream? memstrres = null;

      try
      {
         Log.ForContext<CommonServicesAction>()
            .Debug("Started TaskName={ServiceTaskName}; DeliveryList={ResultSendEmailTo}",
               ServiceTaskName, ResultSendEmailTo);

         if (_serviceTask == null)
         {
            Log.ForContext<CommonServicesAction>()
               .Warning("serviceTask == null TaskName={ServiceTaskName}; DeliveryList={ResultSendEmailTo}",
                  ServiceTaskName, ResultSendEmailTo);
            SendEmailAboutProblem(context, result, "Unknown service task. " + _serviceTaskClass);
            return ActionStateEnum.Error;
         }

         // Without a To list there is no recipient, so the run fails and a problem email is
         // attached instead.
         if (string.IsNullOrWhiteSpace(ResultSendEmailTo))
         {
            Log.ForContext<CommonServicesAction>()
               .Warning("string.IsNullOrWhiteSpace(ResultSendEmail) TaskName={ServiceTaskName}; DeliveryList={ResultSendEmailTo}",
                  ServiceTaskName, ResultSendEmailTo);
            SendEmailAboutProblem(context, result, "Email list is empty. " + _serviceTaskClass);
            return ActionStateEnum.Error;
         }

         // The tuple gives the attachment file name, a result type, the content stream and a flag
         // meaning there is nothing to send.
         var (resultFileName, resultType, res, parametersAreEmpty) = await _serviceTask.GetResultAsync(context, CommonData, ct).ConfigureAwait(false);

         Log.ForContext<CommonServicesAction>()
            .Debug("Done TaskName={ServiceTaskName}; DeliveryList={ResultSendEmailTo}; Result={Result}; Empty={Empty} bytes", new object?[]
               {
                  ServiceTaskName,
                  ResultSendEmailTo,
                  res.Length,
                  parametersAreEmpty
               });

         if (!parametersAreEmpty)
         {
            memstrres = res; 

            // MemoryStream.ToArray copies the whole buffer regardless of the stream's position.
            // The subject joins the task name and file name, for example "Sales - report.xlsx".
            var email = new Email(true)
            {
               To = ResultSendEmailTo,
               CC = ResultSendEmailCc,
               BCC = ResultSendEmailBcc,
               Subject = ServiceTaskName + " - " + resultFileName,
               AttachmentFileName = resultFileName,
               Attachment = res.ToArray(),
               Creator = DefaultTitle,
               HtmlBody = @$"<!DOCTYPE HTML PUBLIC 
                                 <html>
                    <head>
                    <title></title>
                    </head>
                    <body style='font-family:Arial,Helvetica,sans-serif;font-size:10pt;color:#58585a;background-color:#fff'>

{ServiceTaskName} <br />{resultFileName}
</body>
			</html>
",
               PlainBody = ServiceTaskName,
               EmailType = EmailTypeEnum.SystemReport
            };
            
            await email.SaveAsync(context, false, ct).ConfigureAwait(false);
            
            Log.ForContext<CommonServicesAction>()
               .Debug("Email sent TaskName={ServiceTaskName}; DeliveryList={ResultSendEmailTo}; EmailId={EmailId}",
                  ServiceTaskName, ResultSendEmailTo, email.Id);
            
            // Links the saved email to the work item so it shows up in the run's history.
            result.WorkItem.AttachEmail(context, email);
         }
         else
         {
            Log.ForContext<CommonServicesAction>().Information("Empty result TaskName={ServiceTaskName}; Email not sent!", ServiceTaskName);
         }

         // An empty result still counts as Complete, with no email.
         return ActionStateEnum.Complete;
      }
      catch (Exception e)
      {
         // Retry rule: while RunCounter is 5 or less, NextRun is set one minute ahead and
         // Complete_NoChanges is returned. At RunCounter 6 the exception is logged as an error,
         // its message is stored in ErrorInfo, and the run ends in Error.
         if (result.WorkItem.RunCounter <= 5)
         {
            Log.ForContext<CommonServicesAction>().Warning(e, "CommonServicesAction.Exception TaskName={ServiceTaskName}; DeliveryList={ResultSendEmailTo}", ServiceTaskName, ResultSendEmailTo);
            (result as TaskActionResultAnswer)!.NextRun = DateTime.UtcNow.AddMinutes(1);
            return ActionStateEnum.Complete_NoChanges;
         }

         Log.ForContext<CommonServicesAction>().Error(e, "CommonServicesAction.Exception TaskName={ServiceTaskName}; DeliveryList={ResultSendEmailTo}", ServiceTaskName, ResultSendEmailTo);
         
         result.ErrorInfo = e.Message;
      }
      finally
      {
         context.PopBusinessContext();
         if(memstrres!=null)
            await memstrres.DisposeAsync();
      }

      // Reached only after the exception branch that records ErrorInfo.
      return ActionStateEnum.Error;
   }

   /// <summary>
   /// Both overloads build a problem email through ServiceTaskProblemEmail and attach it to the
   /// work item.
   /// </summary>
   void SendEmailAboutProblem(DataContext context, ActionResultAnswer result, Exception exception)
   {
      result.WorkItem.AttachEmail(context, ServiceTaskProblemEmail.Send(context, ServiceTaskName, exception));
   }

   void SendEmailAboutProblem(DataContext context, ActionResultAnswer result, string message)
   {
      result.WorkItem.AttachEmail(context, ServiceTaskProblemEmail.Send(context, ServiceTaskName, message));
   }
}

public class CommonServicesTask : TaskBase
{
   public CommonServicesTask()
      : base(typeof(CommonServicesAction))
   { }

   /// <summary>
   /// Convenience constructor that fills all five mapped settings after the base action type is
   /// set.
   /// </summary>
   public CommonServicesTask(string serviceTaskClass, string resultSendEmailTo, string resultSendEmailCc, string resultSendEmailBcc, string commonData)
      : this()
   {
      ServiceTaskClass = serviceTaskClass;
      ResultSendEmailTo = resultSendEmailTo;
      ResultSendEmailCc = resultSendEmailCc;
      ResultSendEmailBcc = resultSendEmailBcc;
      CommonData = commonData;
   }

   public override int WatchdogLimitSeconds => -1;

   [TaskActionMapping]
   public string? ServiceTaskClass { get; set; }
   [TaskActionMapping]
   public string? ResultSendEmailTo { get; set; }
   [TaskActionMapping]
   public string? ResultSendEmailCc { get; set; }
   [TaskActionMapping]
   public string? ResultSendEmailBcc { get; set; }
   [TaskActionMapping]
   public string? CommonData { get; set; }

   public override string Description => "Run Service Task (for example, client specific report)";
}
