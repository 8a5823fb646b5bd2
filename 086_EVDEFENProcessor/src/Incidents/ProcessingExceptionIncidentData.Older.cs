/*
 * Holds the details of an incident raised by a processing exception. Each property's IncidentData
 * attribute sets its label, database type, display order and style flags, and the constructor
 * fills them from JSON or from code.
 */
using System;
using System.Data;
using BrivoLio;
using BrivoLio.Incidents;
namespace EVDEFEN.Processor.Incidents;

public class ProcessingExceptionIncidentData : IncidentDataBase
{
	[IncidentData("Exception message", DbType.String, displayOrder: 7, styleFlags: 12)]
	public string ExceptionMessage { get; set; } = string.Empty;

	public ProcessingExceptionIncidentData()
	{

	}

	/// <summary>
	/// Both JSON libraries use this constructor because ExceptionSource and ExceptionStackHash have
	/// no setters. A null instanceId becomes Guid.Empty, so InstanceId is never null after this
	/// constructor runs.
	/// </summary>
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public ProcessingExceptionIncidentData(string exceptionMessage, string exceptionSource, string exceptionStackHash,
		GdsEnum? gds, Guid? instanceId, string pnr, string ticketNo, string emdNo, string businessContext,
		long? eventId = null)
	{
		ExceptionMessage = exceptionMessage;
		ExceptionSource = exceptionSource;
		ExceptionStackHash = exceptionStackHash;
		Gds = gds;
		InstanceId = instanceId ?? Guid.Empty;
		Pnr = pnr;
		TicketNo = ticketNo;
		EmdNo = emdNo;
		BusinessContext = businessContext;
		EventId = eventId;
	}

	[IncidentData("PNR", DbType.String, "PNR locator", displayOrder: 1, styleFlags: 2)]
	public string Pnr { get; set; }

	[IncidentData("History Event Id", DbType.Int64, "Unique HistoryEventId of error history record", true, displayOrder: 2, styleFlags: 3)]
	public long? EventId { get; set; }

	[IncidentData("Gds type", DbType.String, "Name of Gds used", displayOrder: 3, styleFlags: 3)]
	public GdsEnum? Gds { get; set; }

	[IncidentData("Ticket number", DbType.String, displayOrder: 4, styleFlags: 3)]
	public string TicketNo { get; set; }

	[IncidentData("EMD number", DbType.String, displayOrder: 5, styleFlags: 3)]
	public string EmdNo { get; set; }

	[IncidentData("Processing context", DbType.String, "Collected processing context", displayOrder: 6, styleFlags: 12)]
	public string BusinessContext { get; set; }

	/// <summary>
	/// This and ExceptionStackHash are get-only, so the parameterless constructor leaves them null.
	/// </summary>
	[IncidentData("Exception source", DbType.String, displayOrder: 8, styleFlags: 5)]
	public string ExceptionSource { get; }

	[IncidentData("Scheme instance ID", DbType.Guid, "Scheme instance identifier (GUID)", displayOrder: 9, styleFlags: 5)]
	public Guid? InstanceId { get; set; }

	/// <summary>
	/// The stack hash is the one field flagged for report table segmentation.
	/// </summary>
	[IncidentData("Exception stack hash", DbType.String, reportTableSegmentation: true, displayOrder: 10, styleFlags: 4)]
	public string ExceptionStackHash { get; }
}
