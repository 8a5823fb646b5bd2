using System;
using System.Data;
using BrivoLio;
using BrivoLio.Incidents;
using Newtonsoft.Json;

namespace EVDEFEN.Processor.Incidents
{
  /// <summary>
  /// Represents incident data for a processing exception that occurred in the EVDEFEN.Process system.
  /// This class extends <see cref="IncidentDataBase"/> and captures detailed information about
  /// exceptions that occur during workflow scheme execution, agent processing, task execution,
  /// or other background processing activities.
  /// </summary>
  /// <remarks>
  /// This incident data type is used to record and track exceptions that occur during automated processing
  /// within the EVDEFEN.Process system. It captures comprehensive information including:
  /// <list type="bullet">
  ///   <item><description>Exception details: message, stack trace, and source</description></item>
  ///   <item><description>GDS context: GDS type, PNR locator</description></item>
  ///   <item><description>Travel document context: Ticket numbers, EMD numbers</description></item>
  ///   <item><description>History tracking: Unique event ID for correlation</description></item>
  ///   <item><description>Processing context: Generic business context information</description></item>
  ///   <item><description>Instance tracking: Processing instance ID (scheme, task, agent, or report instance)</description></item>
  ///   <item><description>Stack hashing: hash of the stack trace for deduplication and pattern analysis</description></item>
  /// </list>
  /// </remarks>
  public class ProcessingExceptionIncidentData : IncidentDataBase
  {
    /// <summary>
    /// Gets or sets the exception message from the exception that occurred.
    /// This is the primary error text describing what went wrong during processing.
    /// </summary>
    [IncidentData("Exception message", DbType.String, "", false, false, 7, 12, false, true)]
    public string ExceptionMessage { get; set; } = string.Empty;

    /// <summary>
    /// The three get-only exception properties stay null here, because only the other constructor
    /// can assign them. ExceptionMessage starts as an empty string, and InstanceId stays null
    /// rather than Guid.Empty.
    /// </summary>
    public ProcessingExceptionIncidentData()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ProcessingExceptionIncidentData"/> class
    /// with explicit exception details, GDS context, and processing instance information.
    /// </summary>
    /// <param name="exceptionMessage">
    /// The exception message describing what went wrong during processing.
    /// </param>
    /// <param name="exceptionSource">
    /// The source location or module where the exception occurred, or <c>null</c> if not available.
    /// </param>
    /// <param name="exceptionStack">
    /// The full stack trace of the exception, or <c>null</c> if not available.
    /// </param>
    /// <param name="exceptionStackHash">
    /// The hash of the exception stack trace for deduplication and pattern analysis, or <c>null</c> if not available.
    /// </param>
    /// <param name="gds">
    /// The GDS type associated with the processing context, or <c>null</c> if not applicable.
    /// </param>
    /// <param name="instanceId">
    /// The unique identifier of the processing instance (<see cref="Worker.SchemeInstanceData"/>, 
    /// <see cref="Worker.TaskInstanceData"/>, <see cref="Worker.AgentInstanceData"/>, or
    /// <see cref="Worker.ReportInstanceData"/>); <c>null</c> is stored as <see cref="Guid.Empty"/>.
    /// </param>
    /// <param name="pnr">
    /// The PNR locator associated with the processing context, or <c>null</c> if not applicable.
    /// </param>
    /// <param name="ticketNo">
    /// The ticket number associated with the processing context, or <c>null</c> if not applicable.
    /// </param>
    /// <param name="emdNo">
    /// The EMD number associated with the processing context, or <c>null</c> if not applicable.
    /// </param>
    /// <param name="businessContext">
    /// Additional business context information collected for diagnostic purposes,
    /// or <c>null</c> if not available.
    /// </param>
    /// <param name="eventId">
    /// The unique identifier of the history record (<see cref="HistoryEvent"/>) created when processing this exception,
    /// or <c>null</c> if the exception was not recorded in history.
    /// </param>
    [System.Text.Json.Serialization.JsonConstructor]
    [JsonConstructor]
    public ProcessingExceptionIncidentData(string exceptionMessage, string? exceptionSource, 
      string? exceptionStack, string? exceptionStackHash, GdsEnum? gds, 
      Guid? instanceId, string? pnr, string? ticketNo, string? emdNo, 
      string? businessContext, long? eventId = null)
    {
      // Both serializers are pointed at this constructor by the two attributes above. This is the
      // only way the get-only ExceptionSource, ExceptionStack and ExceptionStackHash get a value
      // on deserialization. System.Text.Json requires every parameter to match a property by name,
      // so renaming a parameter or property breaks reading.
      ExceptionMessage = exceptionMessage;
      // ExceptionSource, ExceptionStack and ExceptionStackHash have no setter, so after
      // construction they cannot change; any correction means building a new instance.
      ExceptionSource = exceptionSource;
      ExceptionStack = exceptionStack;
      ExceptionStackHash = exceptionStackHash;
      Gds = gds;
      // A null instance id becomes Guid.Empty, so an object built here never has a null
      // InstanceId. A null in stored JSON therefore reads back as Guid.Empty. The setter can still
      // put null back later.
      InstanceId = instanceId ?? Guid.Empty;
      Pnr = pnr;
      TicketNo = ticketNo;
      EmdNo = emdNo;
      BusinessContext = businessContext;
      // eventId is optional, so JSON without it and callers that skip it both leave EventId null,
      // meaning no history record is linked.
      EventId = eventId;
    }

    /// <summary>
    /// Gets or sets the GDS (Global Distribution System) type associated with the processing context.
    /// This identifies which GDS provider was being used.
    /// </summary>
    [IncidentData("Gds type", DbType.String, "Name of Gds used", false, false, 1, 2, false, false)]
    public GdsEnum? Gds { get; set; }
  
    /// <summary>
    /// Gets or sets the PNR (Passenger Name Record) locator associated with the processing context.
    /// This is a unique identifier for a booking in the GDS system.
    /// </summary>
    [IncidentData("PNR", DbType.String, "PNR locator", false, false, 2, 2, false, false)]
    public string? Pnr { get; set; }
    
    /// <summary>
    /// Gets or sets the ticket number associated with the processing context.
    /// This identifies a specific ticket document linked to the booking.
    /// </summary>
    [IncidentData("Ticket number", DbType.String, "", false, false, 3, 3, false, false)]
    public string? TicketNo { get; set; }
    
    /// <summary>
    /// Gets or sets the EMD (Electronic Miscellaneous Document) number associated with the processing context.
    /// This identifies an EMD document linked to the booking.
    /// </summary>
    [IncidentData("EMD number", DbType.String, "", false, false, 4, 3, false, false)]
    public string? EmdNo { get; set; }
    
    /// <summary>
    /// Gets or sets the unique identifier of the history record (<see cref="HistoryEvent"/>) that was
    /// created when this exception was processed. This field links the incident data to the
    /// corresponding history entry for full context.
    /// Can be <c>null</c> if no history record was created.
    /// </summary>
    [IncidentData("History Event Id", DbType.Int64, "Unique HistoryEventId of error history record", true, false, 5, 3, false, false)]
    public long? EventId { get; set; }
    
    /// <summary>
    /// Gets or sets additional business context information collected for diagnostic purposes.
    /// Can be <c>null</c> if business context is not available.
    /// </summary>
    [IncidentData("Processing context", DbType.String, "Collected processing context", false, false, 6, 9, false, false)]
    public string? BusinessContext { get; set; }

    /// <summary>
    /// Gets the source location of the exception (e.g., assembly name, component name).
    /// This helps identify which part of the system threw the exception.
    /// </summary>
    [IncidentData("Exception source", DbType.String, "", false, false, 8, 5, false, false)]
    public string? ExceptionSource { get; }
    
    /// <summary>
    /// Gets the full stack trace of the exception, showing the call chain that led to the exception.
    /// This is essential for debugging and understanding where in the code the exception originated.
    /// </summary>
    [IncidentData("Exception stack", DbType.String, "", true, false, 9, 12, false, false)]
    public string? ExceptionStack { get; }
    
    /// <summary>
    /// Gets or sets the unique identifier of the processing instance associated with this exception.
    /// This can refer to a scheme instance (<see cref="Worker.SchemeInstanceData"/>), task instance
    /// (<see cref="Worker.TaskInstanceData"/>), report instance (<see cref="Worker.ReportInstanceData"/>),
    /// or agent instance (<see cref="Worker.AgentInstanceData"/>). 
    /// </summary>
    [IncidentData("Processing instance ID", DbType.Guid, "Processing instance identifier (GUID). Can refer to a scheme, task, report, or agent instance.", false, false, 10, 4, false, false)]
    public Guid? InstanceId { get; set; }

    /// <summary>
    /// Gets the hash of the exception stack trace. This hash is used for deduplication
    /// and pattern analysis - incidents with the same hash represent the same exception occurring
    /// in the same code location.
    /// </summary>
    [IncidentData("Exception stack hash", DbType.String, "", true, false, 11, 4, false, false)]
    public string? ExceptionStackHash { get; }
  }
}
