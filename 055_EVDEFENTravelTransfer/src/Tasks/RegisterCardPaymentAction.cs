/*
 * Registers a card payment as a receipt in the Transfer backoffice for a booking.
 * RegisterCardPaymentTask stores the booking id, card id, amount, lock-notify address, parent work
 * item id and ticket numbers, and names RegisterCardPaymentAction as its action. Its
 * TaskActionMapping keys match that action's property names. OnDoActionAsync loads the booking and
 * its integer backoffice id, then the card. It logs on to a TransferSession, opens the book, takes
 * the first "F" quotation and asks for a new receipt id. Each outcome returns Complete,
 * PostponeRequested with a NextRun time, or Fatal, depending on how old the work item is. Problem
 * emails go through SendEmailAboutProblem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.WF.Editors;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using VCard;

namespace EVDEFEN.Travel.Transfer.Tasks
{
  public class RegisterCardPaymentTask : TaskBase
  {
    public RegisterCardPaymentTask()
      : base(typeof(RegisterCardPaymentAction))
    { }


    /// <summary>
    /// Only booking.Id is kept, so booking must not be null. When parentWorkItemId is left empty,
    /// problem emails are sent but not attached to any work item.
    /// </summary>
    public RegisterCardPaymentTask(GdsBooking booking, string cardId, MoneyValue amount, string defaultLockNotifyEmailAddress, string[] ticketNumbers, string parentWorkItemId = "")
      : this()
    {
      BookingId = booking.Id;
      CardId = cardId;
      Amount = amount;
      DefaultLockNotifyEmailAddress = defaultLockNotifyEmailAddress;
      ParentWorkItemId = parentWorkItemId;
      TicketNumbers = ticketNumbers;
    }


    public override CacheUseHint TaskCacheUseHint =>
      DaemonsSettings.RegisterCardPaymentContextCacheHint;


    public override string Description => "Register card payment in mid-office system";


    /// <summary>
    /// The mapping key matches the BookingId property of RegisterCardPaymentAction; the other
    /// mapped properties follow the same pattern.
    /// </summary>
    [TaskActionMapping("BookingId")]
    public string BookingId { get; set; }


    [TaskActionMapping("CardId")]
    public string CardId { get; set; }


    [TaskActionMapping("Amount")]
    public MoneyValue Amount { get; set; }


    [TaskActionMapping("DefaultLockNotifyEmailAddress")]
    public string DefaultLockNotifyEmailAddress { get; set; }


    [TaskActionMapping("ParentWorkItemId")]
    public string ParentWorkItemId { get; set; }

    
    [TaskActionMapping("TicketNumbers")]
    public string[] TicketNumbers { get; set; }


  }


  public class RegisterCardPaymentAction : ActionBase
  {
    public RegisterCardPaymentAction()
      : base(typeof(TaskActionResultAnswer))
    { }


    /// <summary>
    /// backendBookingId is not stored; OnDoActionAsync reads the backoffice id from the loaded
    /// booking each time it runs.
    /// </summary>
    public RegisterCardPaymentAction(GdsBooking booking, string backendBookingId, string cardId, MoneyValue amount, string defaultLockNotifyEmailAddress, string[] ticketNumbers, string parentWorkItemId = "")
      : base(typeof(ActionResultAnswer))
    {
      BookingId = booking.Id;
      CardId = cardId;
      Amount = amount;
      DefaultLockNotifyEmailAddress = defaultLockNotifyEmailAddress;
      ParentWorkItemId = parentWorkItemId;
      TicketNumbers = ticketNumbers;
    }


    public string BookingId { get; set; }


    public string CardId { get; set; }


    public MoneyValue Amount { get; set; }


    public string DefaultLockNotifyEmailAddress { get; set; }


    public string ParentWorkItemId { get; set; }

    public string[] TicketNumbers { get; set; }


    /// <summary>
    /// The two Verbose lines bracket the fetch, so a hang shows up in the log as a GETS with no
    /// RECIEVED. The caller treats null as not found and reads context.LastFillResult for the error
    /// text.
    /// </summary>
    public GdsBooking GetBooking(DataContext context)
    {
      Log.ForContext<RegisterCardPaymentAction>().Verbose("RegisterCardPaymentAction GETS booking with id: {BookingId}", BookingId);
      GdsBooking res = ObjectFabric.GetObject<GdsBooking>(BookingId, context, false, false);
      Log.ForContext<RegisterCardPaymentAction>().Verbose("RegisterCardPaymentAction RECIEVED booking with id: {BookingId}", BookingId);
      return res;
    }

    public override bool HasProperties
    {
      get { return true; }
    }

    /// <summary>
    /// The card number is masked before it goes into the mail, and is empty when no card was
    /// loaded. The mail is attached only when ParentWorkItemId is not blank and resolves to a
    /// WorkItem.
    /// </summary>
    private void SendEmailAboutProblem(DataContext context, string backofficeName, string backofficeBooking, string pnr, CardBase card, string info)
    {
      var mail = PaymentRegistrationProblemEmail.Send(context, backofficeName, backofficeBooking, pnr, info, card != null ? CardBase.GetMaskedNumber(card.CardNumber) : "", Amount, TicketNumbers);
      if (!String.IsNullOrWhiteSpace(ParentWorkItemId))
      {
        var task = ObjectFabric.GetObject(ParentWorkItemId, context) as WorkItem;
        if (task != null)
          task.AttachEmail(context, mail);
      }
    }

    public override async Task<ActionStateEnum>  OnDoActionAsync(ActionResultAnswer result, DataContext context, System.Threading.CancellationToken ct)
    {
      // These are declared outside the try so the catch blocks can put whatever was loaded before
      // a failure into the problem email.
      string pnr = "";
      CardBase card = null;
      BackofficeIdentificator backendBookingId = null;
      // The pushed business context is popped in the finally block on every return and every
      // exception path.
      context.PushBusinessContext($"Register card payment. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");
      try
      {
        GdsBooking booking = GetBooking(context);
        if (booking == null)
        {
          // This exception is handled by the outer catch, so a missing booking is retried on the
          // generic schedule rather than failing at once.
          throw new ApplicationException("Booking with Id " + BookingId + " not found. Possible error message: " + context.LastFillResult.ErrorMessage);
        }
        pnr = booking.PNR;

        backendBookingId = booking.GetBackofficeId(context);
        // The backoffice id must parse as an Int32. For example, "12345" passes, while null, blank
        // or "A123" postpone the action.
        if (string.IsNullOrWhiteSpace(backendBookingId?.Id) || !Int32.TryParse(backendBookingId?.Id, out var bookingId))
        {
          // A work item older than 36 hours stops with Fatal and no email. A younger one retries
          // in 15 minutes, because the backoffice id may not exist yet.
          if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours > 36)
          {
            result.ErrorInfo = "No backofficebookingid for "+booking.Id;
            return ActionStateEnum.Fatal;
          }
          ((TaskActionResultAnswer) result).NextRun = DateTime.UtcNow.AddMinutes(15);
          Log.ForContext<RegisterCardPaymentAction>().Warning("No backofficebookingid for {BookingId}", booking.Id);
          return ActionStateEnum.PostponeRequested;
        }

        // The card is loaded before logon, but a null card only raises an error once a quotation
        // has been found.
        card = await CardBase.LoadAsync(context, CardId, ct).ConfigureAwait(false);
        using (TransferSession tSession = new TransferSession(BackofficeAppConnector.Default as TransferConnector))
        {
          // Logon runs outside the inner try, so a TransferBookingLockedException thrown here goes
          // to the outer catch and its schedule, not the lock handler.
          tSession.Logon(context);
          try
          {
            using (TransferBook tBook = tSession.GetBook(context, bookingId))
            {
              Invhead invoice = tBook.GetFirstQuotation(context, "F", false);
              if (invoice != null)
              {
                if (card == null) throw new Exception(String.Format("Card with CardId: '{0}' not fount", CardId));
                // ExtParams is JSON holding the payment type, payment card type, amount multiplier
                // and an optional text template. A missing required key throws
                // KeyNotFoundException, which the outer catch retries.
                var parameters = JsonHelper.JsonToObject<Dictionary<string, object>>(card.ExtParams);
                if (parameters == null) throw new Exception(String.Format("Not found ExtParams for card with CardId: '{0}'", CardId));
                var orderId = invoice.Invoiceno;
                var paymentType = Convert.ToInt32(parameters[TransferConnector.PaymentTypeName]);
                var paymentCardType = Convert.ToInt32(parameters[TransferConnector.PaymentCardTypeName]);
                string text = null;
                if (parameters.TryGetValue(TransferConnector.TextTemplateName, out var textObj)) text = (string)textObj;
                if (text == null) text = "";
                // A zero amount gives 0 without reading the multiplier. Otherwise the amount is
                // scaled, and the multiplier is parsed with the invariant culture. For example, an
                // amount of 150.00 with multiplier "100" gives a sum of 15000.
                var sum = Amount.IsZero ? 0 : (decimal)Amount.Amount * Convert.ToDecimal(parameters[TransferConnector.AmountMultiplierName], System.Globalization.CultureInfo.InvariantCulture);
                Log.ForContext<RegisterCardPaymentAction>().Debug("GetNewReceiptId call with parameters {OrderId}, {Sum}, {CardType}, {Text}, {CardNumber}, {PaymentType}", orderId, sum, paymentCardType, text, CardBase.GetMaskedNumber(card.CardNumber), paymentType);
                // A result of 0 or more is the new receipt id; a negative value is an error code.
                var receipId = tBook.GetNewReceiptId(context, orderId, sum, paymentCardType, text, CardBase.GetMaskedNumber(card.CardNumber), paymentType);
                if (receipId >= 0)
                {
                  // Success
                  Log.ForContext<RegisterCardPaymentAction>().Information("Issue of virtual card is registered by the payment {ReceiptId} for order {OrderId} of booking {BookingId}", receipId, orderId, bookingId);
                  // Success completes the task.
                  return ActionStateEnum.Complete;
                }
                else
                {
                  // Error occurred
                  var info = String.Format("Cannot register issue of virtual card by payment in the Transfer system for order {1} of booking {2}. Return code: {0}", receipId, orderId, bookingId);
                  Log.ForContext<RegisterCardPaymentAction>().Error("Cannot register issue of virtual card by payment in the Transfer system for order {OrderId} of booking {BookingId}. Return code: {Code}", orderId, bookingId, receipId);
                  // Retry ladder measured from when the work item was created: at 12 hours or
                  // more, send the email, clear NextRun and stop with Fatal. From 10 minutes,
                  // retry every 15 minutes; before that, every 20 seconds. For example, a
                  // 5-minute-old item retries in 20 seconds and a 2-hour-old one in 15 minutes.
                  if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours >= 12)
                  {
                    SendEmailAboutProblem(context, BackofficeAppConnector.Default != null ? BackofficeAppConnector.Default.ApplicationName : "", backendBookingId.Id, pnr, card, info);
                    ((TaskActionResultAnswer) result).NextRun = default;
                    return ActionStateEnum.Fatal;
                  }
                  if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 10)
                  {
                    ((TaskActionResultAnswer) result).NextRun = DateTime.UtcNow.AddMinutes(15);
                    return ActionStateEnum.PostponeRequested;
                  }
                  ((TaskActionResultAnswer) result).NextRun = DateTime.UtcNow.AddSeconds(20);
                  return ActionStateEnum.PostponeRequested;
                }
              }
              else
              {
                // No appropriate quotation to register issue of virtual card in the booking
                var info = String.Format("No appropriate quotation to register issue of virtual card in the booking {0} [{1}]", bookingId, pnr);
                // With no "F" quotation there is nothing to register against, so the action emails
                // and stops at once without retrying.
                SendEmailAboutProblem(context, BackofficeAppConnector.Default != null ? BackofficeAppConnector.Default.ApplicationName : "", backendBookingId?.Id, pnr, card, info);
                Log.ForContext<RegisterCardPaymentAction>().Error("No appropriate quotation to register issue of virtual card in the booking {BookingId} [{Pnr}]", bookingId, pnr);
                return ActionStateEnum.Fatal;
              }
            }
          }
          catch (TransferBookingLockedException ex)
          {
            // The lock exception is first passed to ProcessException with
            // DefaultLockNotifyEmailAddress. It is then recorded in ErrorInfo and logged.
            TransferBookingLockedException.ProcessException(context, DefaultLockNotifyEmailAddress, ex, "Transfer connector");
            result.ErrorInfo = ex.ToString();
            Log.ForContext<RegisterCardPaymentAction>().Error(ex, "RegisterCardPaymentAction");
            // The lock schedule is slower to escalate than the generic one. It goes Fatal with an
            // email at 12 hours, retries every 15 minutes from 31 minutes, and every minute before
            // that.
            if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours >= 12)
            {
              ((TaskActionResultAnswer) result).NextRun = default;
              SendEmailAboutProblem(context, BackofficeAppConnector.Default != null ? BackofficeAppConnector.Default.ApplicationName : "", backendBookingId?.Id, pnr, card, ex.Message);
              return ActionStateEnum.Fatal;
            }
            if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 31)
            {
              ((TaskActionResultAnswer) result).NextRun = DateTime.UtcNow.AddMinutes(15);
              return ActionStateEnum.PostponeRequested;
            }
            ((TaskActionResultAnswer) result).NextRun = DateTime.UtcNow.AddMinutes(1);
            return ActionStateEnum.PostponeRequested;
          }
        }  
      }
      catch (Exception err)
      {
        Log.ForContext<RegisterCardPaymentAction>().Error(err, "RegisterCardPaymentAction");
        // When the inner exception is GettingMutexException, the action retries in 5 minutes
        // whatever the work item's age. ErrorInfo is not set and no email is sent.
        if (err.InnerException?.GetType() == typeof(MivoNix.Client.Exceptions.GettingMutexException))
        {
          (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
          return ActionStateEnum.PostponeRequested;
        }
        result.ErrorInfo = err.ToString();
        // This is the generic ladder: Fatal with an email at 12 hours, 15-minute retries from 10
        // minutes, and 20-second retries before that.
        if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours >= 12)
        {
          (result as TaskActionResultAnswer).NextRun = null;
          SendEmailAboutProblem(context, BackofficeAppConnector.Default != null ? BackofficeAppConnector.Default.ApplicationName : "", backendBookingId?.Id, pnr, card, err.Message);
          return ActionStateEnum.Fatal;
        }
        if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 10)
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

    protected override string DefaultTitle => GlobalStrings.RegisterCardPaymentAction_DisplayName;

      
  }
  
  
}
