/*
 * Writes a value into the Option1 column of the Transfer TIX table for a set of tickets.
 * UpdateTixTableTask carries the PNR, ticket numbers and value, and names UpdateTixTableAction as
 * its action. The action turns each ticket into a trimmed number and builds one parameterized OR
 * clause. It first counts the matching TIX rows and postpones until all of them exist, then runs
 * an UPDATE with the same clause and parameters. Both steps, and any exception, use a schedule
 * based on the work item's age. The item goes Fatal with an attached problem email after 24 hours.
 * Pnr is used only in that email.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.WF.Editors;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Transfer.Tasks
{
  public class UpdateTixTableTask : TaskBase
  {
    
    public UpdateTixTableTask()
      : base(typeof(UpdateTixTableAction))
    { }

    /// <summary>
    /// The parameter order is pnr, tickets, value, which differs from the order of assignment
    /// below.
    /// </summary>
    public UpdateTixTableTask(string pnr, string[] ticketNumbers, string tixOption1Value)
      : this()
    {
      TicketNumbers = ticketNumbers;
      TixOption1Value = tixOption1Value;
      Pnr = pnr;
    }
    
    [TaskActionMapping("Pnr")]
    public string Pnr { get; set; }
    
    [TaskActionMapping("TicketNumbers")]
    public string[] TicketNumbers { get; set; }

    [TaskActionMapping("TixOption1Value")]
    public string TixOption1Value { get; set; }

    public override String Description => @"Save ticket information in Option1 field of TIX table (Transfer backoffice)";
  }


  public class UpdateTixTableAction : ActionBase
  {
    public UpdateTixTableAction() : base(typeof(TaskActionResultAnswer))
    {
      
    }


    public String[] TicketNumbers { get; set; }


    public String TixOption1Value { get; set; }


    public String Pnr { get; set; }

    
    public override Boolean HasProperties => true;


    /// <summary>
    /// The email is attached only when Send returns a mail. Task instances then have WriteFatalMail
    /// turned off after this action has sent its own problem mail.
    /// </summary>
    private void SendEmailAboutProblem(DataContext context, WorkItem wi, string backofficeName, string info)
    {
      var mail = UpdateTixTableProblemEmail.Send(context, Pnr, backofficeName, info, TicketNumbers, TixOption1Value);
      if (mail != null) wi.AttachEmail(context, mail);
      if (wi is TaskInstance) (wi as TaskInstance).WriteFatalMail = false;
    }


    private static DbCommand WithTicketParameters(DbCommand cmd, List<string> ticketValues)
    {
      for (var i = 0; i < ticketValues.Count; i++)
        cmd = cmd.Parameter("@Ticket" + i, ticketValues[i]);
      return cmd;
    }


    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, System.Threading.CancellationToken ct)
    {
      context.PushBusinessContext($"Update TIX table. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");

      try
      {
        // Distinct removes only exact duplicates. A null TicketNumbers throws here and falls into
        // the catch schedule.
        String[] tickets = TicketNumbers.Distinct().ToArray();
        if (!tickets.Any())
        {
          Log.ForContext<UpdateTixTableAction>().Error("Execution Update tix table action without TicketNumbers impossible! WorkItemId = {WorkItemId}", result.WorkItem.Id);
          return ActionStateEnum.Fatal;
        }
        var transferConnector = BackofficeAppConnector.Default as TransferConnector;
        if (transferConnector == null)
        {
          Log.ForContext<UpdateTixTableAction>().Error("No Transfer connector configured");
          return ActionStateEnum.Fatal;
        }

        // One opened connection serves both the count and the update, and is disposed when the
        // method exits.
        await using var connection = transferConnector.GetOpenedConnection(context);

        //check tickets premence
        var sqlWhere = "";
        var ticketValues = new List<string>();
        foreach (String ticketNo in tickets)
        {
          // The first four characters are dropped, and so is everything from the first "/". For
          // example, "ABCD1234567/89" becomes "1234567". An input shorter than four characters
          // throws and is retried through the catch.
          var no = ticketNo.Substring(4, ticketNo.Length - 4);
          if (no.Contains("/")) no = no.Substring(0, no.IndexOf("/"));
          // Inputs that trim to the same number are skipped, which keeps the parameter indices
          // contiguous and equal to the list count.
          if (ticketValues.Contains(no)) continue;
          sqlWhere += String.Format("(ticketNo=@Ticket{0}) OR ", ticketValues.Count);
          ticketValues.Add(no);
        }
        // This cuts the trailing "OR " and leaves one space. For example, two values give
        // "(ticketNo=@Ticket0) OR (ticketNo=@Ticket1) ".
        sqlWhere = sqlWhere.Substring(0, sqlWhere.Length-3);
        Log.ForContext<UpdateTixTableAction>().Debug("UpdateTixTableAction.OnDoAction Where=\"{WherePart}\"", sqlWhere);
        await using (var cmd = WithTicketParameters(connection.Command("SELECT COUNT(id) FROM TIX WHERE " + sqlWhere), ticketValues))
        {
          var cnt = (int?)await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
          // A null count compares false and skips the wait. Input tickets that trim to the same
          // value are counted once.
          if (cnt < ticketValues.Count)
          {
            var info = string.Format("Records in TIX table not found yet. TicketNumbers: {0}", string.Join(", ", tickets.Select(x => string.Format("\"{0}\"", x))));
            Log.ForContext<UpdateTixTableAction>().Warning("Records in TIX table not found yet. TicketNumbers: {TicketNumbers}", string.Join(", ", tickets.Select(x => "\""+x+"\"")));
            //fatal check
            if ((System.DateTime.UtcNow - result.WorkItem.Created).TotalHours  >= 24)
            {
              SendEmailAboutProblem(context, result.WorkItem, BackofficeAppConnector.Default != null ? BackofficeAppConnector.Default.ApplicationName : "", info);
              return ActionStateEnum.Fatal;
            }
            //latency check
            if ((System.DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 20)
            {
              (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
              return ActionStateEnum.PostponeRequested;
            }
            (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddSeconds(20);
            return ActionStateEnum.PostponeRequested;
          }
        }
        
        //update tickets
        await using (var cmdUpdate = WithTicketParameters(connection.Command(string.Format("UPDATE TIX SET Option1 = @Opt1 WHERE {0}", sqlWhere)).Parameter("@Opt1", TixOption1Value), ticketValues))
        {
          // Fewer affected rows than distinct trimmed numbers sends the action through the same
          // 24-hour, 20-minute and 20-second ladder as the existence check.
          if (await cmdUpdate.ExecuteNonQueryAsync(ct).ConfigureAwait(false) < ticketValues.Count)
          {
            var info = string.Format("Not all Tickets updated in TIX table. TicketNumbers: {0}", string.Join(", ", tickets.Select(x => string.Format("\"{0}\"", x))));
            Log.ForContext<UpdateTixTableAction>().Warning("Not all Tickets updated in TIX table. TicketNumbers: {TicketNumbers}", string.Join(", ", tickets.Select(x => string.Format("\"{0}\"", x))));
            //fatal check
            if ((System.DateTime.UtcNow - result.WorkItem.Created).TotalHours >= 24)
            {
              SendEmailAboutProblem(context, result.WorkItem, BackofficeAppConnector.Default != null ? BackofficeAppConnector.Default.ApplicationName : "", info);
              return ActionStateEnum.Fatal;
            }
            //latency check
            if ((System.DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 20)
            {
              (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
              return ActionStateEnum.PostponeRequested;
            }
            (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddSeconds(20);
            return ActionStateEnum.PostponeRequested;
          }
        }
        
        Log.ForContext<UpdateTixTableAction>().Information("Tickets updated in TIX table. TicketNumbers: {TicketNumbers}", string.Join(", ", tickets.Select(x => "\""+x+"\"")));
        // Success completes the task, as in RegisterCardPaymentAction.
        return ActionStateEnum.Complete;
      }
      catch (Exception err)
      {
        Log.ForContext<UpdateTixTableAction>().Error(err, "UpdateTixTableAction");
        // On an exception the ladder is 24 hours to Fatal with an email. It retries every 15
        // minutes from 10 minutes, and every 20 seconds before that.
        if ((System.DateTime.UtcNow - result.WorkItem.Created).TotalHours >= 24)
        {
          SendEmailAboutProblem(context, result.WorkItem, BackofficeAppConnector.Default != null ? BackofficeAppConnector.Default.ApplicationName : "", err.Message);
          (result as TaskActionResultAnswer).NextRun = null;
          return ActionStateEnum.Fatal;
        }
        if ((System.DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 10)
        {
          (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
          return ActionStateEnum.PostponeRequested;
        }
        (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddSeconds(20);
        return ActionStateEnum.PostponeRequested;
      }
      finally
      {
        context.PopBusinessContext(1);
      }
    }

    protected override string DefaultTitle => GlobalStrings.UpdateTixTableAction_DisplayName;
  }


}
