using System;
using System.Data;
using System.Linq;
using System.Text.Json.Serialization;
using BrivoLio;
using BrivoLio.Incidents;
using BelbeRix.Errors;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Incidents;

/// <summary>
/// Incident payload for a fatal stop in a booking workflow, keyed by PNR locator. The attributes
/// give each property its column caption, type, order and width; position 100 is shared by the
/// scheme, instance and step identifiers.
/// </summary>
public class IncidentFatalStopBookingData : IncidentDataBase
{
    /// <summary>
    /// Scheme name
    /// </summary>
    [IncidentData("Scheme name", DbType.String, position: 10, columnWidth: 4)]
    public string SchemeName { get; set; } = string.Empty;

    /// <summary>
    /// Errors text (compacted string)
    /// </summary>
    [IncidentData("Errors list", DbType.String, "Errors text", isMergable: true, position: 6,
        columnWidth: 12)]
    public string Errors { get; set; } = string.Empty;

    /// <summary>
    /// Parameterless constructor leaves SchemeName, Errors and Pnr as empty strings rather than
    /// null, so Error can still be unpacked.
    /// </summary>
    public IncidentFatalStopBookingData()
    {
    }

    /// <summary>
    /// Marked for both System.Text.Json and Newtonsoft.Json so either serializer rebuilds the
    /// payload through this constructor. Parameter names must keep matching the property names for
    /// that binding to work.
    /// </summary>
    [JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public IncidentFatalStopBookingData(GdsEnum gds, Guid schemeId, string schemeName, int schemeVersion,
        Guid instanceId, string pnr,
        string errors, string? errorContext = null, string? errorDetails = null, string? errorDescription = null,
        string? problem = null, string? stepType = null, Guid? stepId = null, long? eventId = null)
    {
        Gds = gds;
        SchemeId = schemeId;
        SchemeName = schemeName;
        SchemeVersion = schemeVersion;
        InstanceId = instanceId;
        StepId = stepId;
        StepType = stepType;
        ErrorContext = errorContext;
        Errors = errors;
        ErrorDetails = errorDetails;
        ErrorDescription = errorDescription;
        Problem = problem;
        // Pnr is non-nullable and has no default here, so callers must pass a locator.
        Pnr = pnr;
        EventId = eventId;
    }
    /// <summary>
    /// GDS processing, where error occured
    /// </summary>
    [IncidentData("GDS type", DbType.String, "Name of GDS used", position: 3, columnWidth: 3)]
    public GdsEnum Gds { get; set; }
    /// <summary>
    /// Unique scheme Id
    /// </summary>
    [IncidentData("Scheme ID", DbType.Guid, "Scheme identifier (GUID)", position: 100, columnWidth: 4)]
    public Guid SchemeId { get; set; }
    /// <summary>
    /// Version of scheme
    /// </summary>
    [IncidentData("Scheme version", DbType.Int32, position: 100, columnWidth: 2)]
    public int SchemeVersion { get; set; }
    /// <summary>
    /// Scheme instance Id
    /// </summary>
    [IncidentData("Scheme instance ID", DbType.Guid, "Scheme instance identifier (GUID)", position: 100, columnWidth: 5)]
    public Guid InstanceId { get; set; }
    /// <summary>
    /// Step Id
    /// </summary>
    [IncidentData("Step ID", DbType.Guid, "Scheme step identifier (GUID)", position: 100, columnWidth: 4)]
    public Guid? StepId { get; set; }
    /// <summary>
    /// Step type on which scheme was stopped
    /// </summary>
    [IncidentData("Step type", DbType.String, "Type of step on which fatal stop occured", position: 11, columnWidth: 4)]
    public string? StepType { get; set; }
    /// <summary>
    /// Error Context - name of system system error context from SystemError object
    /// </summary>
    [IncidentData("Error context", DbType.String, position: 4, columnWidth: 12)]
    public string? ErrorContext { get; set; }
    /// <summary>
    /// Errors
    /// </summary>
    [IncidentData("Error", DbType.String, "Error text", position: 5, columnWidth: 12)]
    public string Error
    {
        // Errors holds several packed strings. Only their values are shown, with repeats dropped
        // and one per line, so an error that was recorded twice still groups as one text. The
        // "Error" column used by default grouping depends on this.
        get => string.Join("\n", CompactStringsHelper.UnpackStrings(Errors).Select(x => x.Value).Distinct());
    }
    /// <summary>
    /// Detailed Errors
    /// </summary>
    [IncidentData("Error details", DbType.String, "Detailed error text", isMergable: true, position: 7, columnWidth: 12)]
    public string? ErrorDetails { get; set; }
    /// <summary>
    /// Packed describer string for the SystemError
    /// </summary>
    [IncidentData("Error description", DbType.String, isMergable: true, position: 8, columnWidth: 12)]
    public string? ErrorDescription { get; set; }
    /// <summary>
    /// Problem that fatal stop occured
    /// </summary>
    [IncidentData("Problem", DbType.String, position: 9, columnWidth: 12)]
    public string? Problem { get; set; }
    /// <summary>
    /// PNR locator
    /// </summary>
    [IncidentData("PNR", DbType.String, "PNR locator", position: 1, columnWidth: 2)]
    public string Pnr { get; set; } = string.Empty;

    /// <summary>
    /// HistoryEvent id where error was registered
    /// </summary>
    [IncidentData("History Event ID", DbType.Int64, "Unique HistoryEventId of error history record", isNullable: true, position: 2, columnWidth: 3)]
    public long? EventId { get; set; }
}
