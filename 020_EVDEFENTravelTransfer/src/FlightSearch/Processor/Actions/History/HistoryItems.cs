/*
 * Defines the history events recorded while an invoice is created for a flight-search booking.
 * Each class pairs a fixed event Id and item class with a nested Data payload. Its static Record
 * passes that Id, item class, the GDS session (or null) and a filled Data to the inherited
 * FastRecord. Later, ShowTitle and ShowDetails take a stored HistoryEvent, read the payload back
 * through GetData<Data> and turn it into display text. Each of the fourteen classes uses a
 * different Id, from 16001 to 16014.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History;

/// <summary>
/// Регистрация в системе работы Backoffice события Создание воркера по выставлению Инвойса.
/// </summary>
public class HistoryItemCreateFlightSearchInvoiceBooking : HistoryItemBase
{
    /// <summary>
    /// The same Id goes to the base constructor and to FastRecord, so an instance and the events it
    /// records share one number; keep it distinct from the other Ids in this file.
    /// </summary>
    private const Int32 Id = 16001;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Service;

    public HistoryItemCreateFlightSearchInvoiceBooking()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    /// <summary>
    /// ShowTitle reads these properties back from the stored event, so the fields Record fills and
    /// the text built from them must stay in step.
    /// </summary>
    public class Data
    {
        public Int32 Booking { get; set; }
        public string Pnr { get; set; }
        public String AgentId { get; set; }
    }

    /// <summary>
    /// Arguments go into the payload unchecked, so a null pnr or agentId is stored as null and
    /// later renders as empty text inside the interpolated title.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, Int32 booking, string pnr, string agentId)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data {Booking = booking, Pnr = pnr, AgentId = agentId});
    }

    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // GetData can yield null, so a fixed generic title still gives the event some text when no
        // payload can be read.
        if (data == null)
            return "Booking found.";
        // Example: booking 1234, pnr "ABC123", agent "A1" renders "Booking 1234(ABC123) for agent
        // A1 loaded/created, checked and attached.".
        return $"Booking {data.Booking}({data.Pnr}) for agent {data.AgentId} loaded/created, checked and attached.";
    }
}

public class HistoryItemCreateFlightSearchInvoiceComplete : HistoryItemBase
{
    private const Int32 Id = 16002;
    /// <summary>
    /// Filed under Notes, while the ticket-invoice variant with the same wording (16003) is filed
    /// under Invoice.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Notes;

    public HistoryItemCreateFlightSearchInvoiceComplete()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
        public Int32 InvoiceNo { get; set; }
        public Int32 Booking { get; set; }
        public string Pnr { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, Int32 booking, Int32 invoiceNo, string pnr)
    {
        // Argument order here is booking, then invoiceNo, unlike the Data property order, so
        // callers must pass the booking number first.
        FastRecord(context, Id, ItemClass, gdsSession, new Data {Booking = booking, InvoiceNo = invoiceNo, Pnr = pnr});
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Invoice issued.";
        return $"Invoice {data.InvoiceNo} for booking {data.Booking}({data.Pnr}) is issued and payment is created.";
    }
}

public class HistoryItemCreateFlightSearchInvoiceCompleteTicketInvoice : HistoryItemBase
{
    private const Int32 Id = 16003;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Invoice;

    public HistoryItemCreateFlightSearchInvoiceCompleteTicketInvoice()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
        public Int32 InvoiceNo { get; set; }
        public Int32 Booking { get; set; }
        public String Pnr { get; set; }
        public String[] TicketNumbers { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, Int32 booking, Int32 invoiceNo, String pnr, String[] ticketNumbers)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data {Booking = booking, InvoiceNo = invoiceNo, Pnr = pnr, TicketNumbers = ticketNumbers});
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Ticket invoice issued.";
        // The title matches the one for 16002 word for word; these events differ only by Id, item
        // class and the ticket list shown in ShowDetails.
        return $"Invoice {data.InvoiceNo} for booking {data.Booking}({data.Pnr}) is issued and payment is created.";
    }

    /// <inheritdoc />
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // No payload or no ticket array means there are no details to show, so null is returned.
        if (data?.TicketNumbers == null) return null;
        // Example: ["111"] gives "Ticket: 111"; ["111","222"] gives "Tickets:\n111\n222"; an empty
        // array takes the plural branch and gives just "Tickets:\n".
        return data.TicketNumbers.Length == 1 ? "Ticket: " + data.TicketNumbers[0] : "Tickets:\n" + String.Join("\n", data.TicketNumbers);
    }
}

public class HistoryItemCreateFlightSearchInvoiceErrorNoAgent : HistoryItemBase
{
    private const Int32 Id = 16004;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateFlightSearchInvoiceErrorNoAgent()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
    }

    /// <summary>
    /// The payload is empty, so the event carries only its Id, item class and session; the title is
    /// constant.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data());
    }
 
   public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Agent not found.";
    }
}

public class HistoryItemCreateFlightSearchInvoiceErrorNoCrspnr : HistoryItemBase
{
    /// <summary>
    /// 16009 stops invoice creation and is filed as Error, while 16010 with the same missing-CRSPNR
    /// cause is filed as Attention and means the flow keeps waiting.
    /// </summary>
    private const Int32 Id = 16009;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateFlightSearchInvoiceErrorNoCrspnr()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
    }

    public static void Record(DataContext context)
    {
        // This overload takes no session, so null is passed to FastRecord in its place.
        FastRecord(context, Id, ItemClass, null, new Data());
    }

    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "CRSPNR record not found. Stop invoice creating.";
    }
}

public class HistoryItemCreateFlightSearchInvoiceErrorNonTicketed : HistoryItemBase
{
    private const Int32 Id = 16005;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateFlightSearchInvoiceErrorNonTicketed()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data());
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The payload is empty, so the text is fixed and does not name the booking.
        return "Booking have to be ticketed";
    }
}

public class HistoryItemCreateFlightSearchInvoiceErrorNoTix : HistoryItemBase
{
    /// <summary>
    /// The TIX counterpart of the CRSPNR pair: 16012 is the stopping Error, and 16011 is the
    /// waiting Attention.
    /// </summary>
    private const Int32 Id = 16012;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateFlightSearchInvoiceErrorNoTix()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
    }

    public static void Record(DataContext context)
    {
        FastRecord(context, Id, ItemClass, null, new Data());
    }

    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "TIX record not found. Stop invoice creating."; 
    }
}

public class HistoryItemCreateFlightSearchInvoiceErrorSendToMidOffice : HistoryItemBase
{
    private const Int32 Id = 16006;
    /// <summary>
    /// Attention rather than Error, since this marks a failed hand-off to the mid-office system and
    /// not a failed invoice.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

    public HistoryItemCreateFlightSearchInvoiceErrorSendToMidOffice()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }
    public class Data
    {
        public String Error { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession)
    {
        // The last GDS command error is copied at record time; a null session gives a null Error,
        // and ShowDetails then returns null.
        FastRecord(context, Id, ItemClass, gdsSession, new Data { Error = gdsSession?.LastCommandError });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Problem with sending info from GDS to mid-office system."; 
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Error;
    }
}

public class HistoryItemCreateFlightSearchInvoiceErrorTicketInvoice : HistoryItemBase
{
    private const Int32 Id = 16013;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateFlightSearchInvoiceErrorTicketInvoice()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
        public Int32 Booking { get; set; }
        /// <summary>
        /// These initializers only matter when Data is built without these properties set; Record
        /// always assigns them, so a null pnr or ticketNumbers replaces the defaults, which is why
        /// ShowDetails still checks for null.
        /// </summary>
        public String Pnr { get; set; } = String.Empty;
        public String[] TicketNumbers { get; set; } = Array.Empty<String>();
    }

    public static void Record(DataContext context, GdsSession gdsSession, Int32 booking, string pnr, string[] ticketNumbers)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data { Booking = booking, Pnr = pnr, TicketNumbers = ticketNumbers});
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Ticket invoice is not issued.";
        // The payload has no invoice number, so the title names only the booking and PNR.
        return $"Invoice for booking {data.Booking}({data.Pnr}) is not issued.";
    }

    /// <inheritdoc />
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.TicketNumbers == null) return null;
        // Same formatting as the successful ticket invoice (16003): one ticket on the "Ticket:"
        // line, several listed one per line.
        return data.TicketNumbers.Length == 1 ? "Ticket: " + data.TicketNumbers[0] : "Tickets:\n" + String.Join("\n", data.TicketNumbers);
    }
}

public class HistoryItemCreateFlightSearchInvoiceException : HistoryItemBase
{
    private const Int32 Id = 16008;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateFlightSearchInvoiceException()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
        /// <summary>
        /// The exception argument must not be null, because Record reads its Message and StackTrace
        /// directly.
        /// </summary>
        public String Error { get; set; } = string.Empty;
        public String Stack { get; set; }
    }
    public static void Record(DataContext context, GdsSession gdsSession, Exception exception)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            gdsSession,
            new Data
            {
                Error = exception.Message,
                Stack = exception.StackTrace,
            });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Exception on invoice creation.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Details appear only when there is a payload with a non-null Error. Example: message
        // "Timeout" with a null stack gives "Timeout\n", since concatenating null adds nothing.
        return data is not { Error: not null } ? null : data.Error + "\n" + data.Stack; 
    }
}

public class HistoryItemCreateFlightSearchInvoiceNoCrspnr : HistoryItemBase
{
    private const Int32 Id = 16010;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

    public HistoryItemCreateFlightSearchInvoiceNoCrspnr()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
    }

    public static void Record(DataContext context)
    {
        FastRecord(context, Id, ItemClass, null, new Data());
    }

    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // Attention class: a missing CRSPNR here means waiting, in contrast to the stopping 16009.
        return "CRSPNR record not found. Keep waiting."; 
    }
}

public class HistoryItemCreateFlightSearchInvoiceNoTix : HistoryItemBase
{
    private const Int32 Id = 16011;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

    public HistoryItemCreateFlightSearchInvoiceNoTix()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
    }

    public static void Record(DataContext context)
    {
        FastRecord(context, Id, ItemClass, null, new Data());
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The waiting counterpart of 16012, with no payload, so nothing identifies the booking in
        // the text.
        return "TIX record not found. Keep waiting."; 
    }
}

public class HistoryItemCreateFlightSearchInvoiceTask : HistoryItemBase
{
    private const Int32 Id = 16007;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Invoice;

    public HistoryItemCreateFlightSearchInvoiceTask()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
        /// <summary>
        /// Defaults to empty, but Record overwrites it with the argument, so a null taskId is
        /// stored as null.
        /// </summary>
        public String TaskId { get; set; } = string.Empty;
    }
    public static void Record(DataContext context, GdsSession gdsSession, string taskId)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            TaskId = taskId
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Agent Invoice issuing task created.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A null TaskId yields no details; an empty one still yields "Task Id: " with nothing
        // after it.
        return data?.TaskId == null ? null : $"Task Id: {data.TaskId}";
    }
}

/// <summary>
/// Title and details are identical to 16007, so these two events can be told apart only by their
/// Id.
/// </summary>
public class HistoryItemMakeFlightSearchInvoiceTask : HistoryItemBase
{
    private const Int32 Id = 16014;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Invoice;

    public HistoryItemMakeFlightSearchInvoiceTask()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    { }

    public class Data
    {
        public String TaskId { get; set; } = string.Empty;
    }

    public static void Record(DataContext context, GdsSession gdsSession, string taskId)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            TaskId = taskId
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Agent Invoice issuing task created.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.TaskId == null ? null : $"Task Id: {data.TaskId}";
    }
}
