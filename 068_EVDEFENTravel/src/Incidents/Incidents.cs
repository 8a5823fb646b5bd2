/*
 * Defines the incident records and incident types for two kinds of failure: fatal stops while
 * processing a booking (PNR), and errors while issuing EMD documents. Each data class holds
 * attributed properties that give every field a caption, a database type, a display order and a
 * column width. Each incident type class binds an enum value and a title, names the data keys to
 * mask, supplies one default grouping template, and collects related persistent objects for an
 * incident: the scheme, the instance's objects, the booking or ticket, and the history event.
 * Callers report through static ReportIncident overloads. The detailed overload builds data and
 * hands it to the data overload, which saves the incident in a nested DataContext and returns null
 * on any failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using Newtonsoft.Json;

using Serilog;

using EVDEFEN.Configuration;
using BrivoLio;
using BelbeRix.Errors;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Incidents;
using BrivoLio.Incidents;
using EVDEFEN.Messaging;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Incidents
{
	#region PNR processing errors

	/// <summary>
    /// IncidentFatalStopBookingData
    /// </summary>
    public class IncidentFatalStopBookingData : IncidentDataBase
    {
        #region Properties

        /// <summary>
        /// GDS type
        /// </summary>
        [IncidentData("GDS type", DbType.String, "Name of GDS used", displayOrder: 3, displayColumnsAmount: 12)]
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Scheme identifier (GUID)
        /// </summary>
        [IncidentData("Scheme ID", DbType.Guid, "Scheme identifier (GUID)", displayOrder: 100, displayColumnsAmount: 4)]
        public Guid SchemeId { get; set; }

        /// <summary>
        /// Scheme name
        /// </summary>
        [IncidentData("Scheme name", DbType.String, null, displayOrder: 10, displayColumnsAmount: 4)]
        public string SchemeName { get; set; } = string.Empty;

        /// <summary>
        /// Scheme version
        /// </summary>
        [IncidentData("Scheme version", DbType.Int32, null, displayOrder: 100, displayColumnsAmount: 2)]
        public int SchemeVersion { get; set; }

        /// <summary>
        /// Processing instance identifier (GUID)
        /// </summary>
        [IncidentData("Scheme instance ID", DbType.Guid, "Scheme instance identifier (GUID)", displayOrder: 100, displayColumnsAmount: 5)]
        public Guid InstanceId { get; set; }

        /// <summary>
        /// Scheme step identifier (GUID)
        /// </summary>
        [IncidentData("Step ID", DbType.Guid, "Scheme step identifier (GUID)", displayOrder: 100, displayColumnsAmount: 4)]
        public Guid? StepId { get; set;	}

        /// <summary>
        /// Type of step on which fatal stop occured
        /// </summary>
        [IncidentData("Step type", DbType.String, "Type of step on which fatal stop occured", displayOrder: 11, displayColumnsAmount: 4)]
		public string StepType { get; set; }

        /// <summary>
        /// Filled from PackedSystemError.ContextName when the incident comes from a system error;
        /// null when a fatal stop is reported with no system errors.
        /// </summary>
        [IncidentData("Error context", DbType.String, null, displayOrder: 4, displayColumnsAmount: 12)]
        public string ErrorContext { get; set; }

        /// <summary>
        /// Errors list
        /// </summary>
        [IncidentData("Errors list", DbType.String, "Errors text", displayOrder: 6, displayColumnsAmount: 12)]
        public string Errors { get; set; } = string.Empty;

        /// <summary>
        /// Error text
        /// </summary>
        [IncidentData("Error", DbType.String, "Error text", displayOrder: 5, displayColumnsAmount: 12)]
        public string Error => string.Join("\n",
			CompactStringsHelper.UnpackStrings(Errors).Select(x => x.Value).Distinct());

        /// <summary>
        /// Detailed error text
        /// </summary>
        [IncidentData("Error details", DbType.String, "Detailed error text", displayOrder: 7, displayColumnsAmount: 12)]
        public string ErrorDetails { get; set; }

        /// <summary>
        /// Filled from PackedErrorDescription of the system error; null in the no-error path of
        /// ReportIncident.
        /// </summary>
        [IncidentData("Error description", DbType.String, null, displayOrder: 8, displayColumnsAmount: 12)]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// The detailed ReportIncident sets this only when system errors exist; with no errors the
        /// problem text goes into Errors instead and this stays null.
        /// </summary>
        [IncidentData("Problem", DbType.String, null, displayOrder: 9, displayColumnsAmount: 12)]
        public string Problem { get; set; }

        /// <summary>
        /// PNR locator
        /// </summary>
        [IncidentData("PNR", DbType.String, "PNR locator", displayOrder: 1, displayColumnsAmount: 12)]
        public string Pnr { get; set; } = string.Empty;

        /// <summary>
        /// When set, AddIncidentObjectsAsync loads the HistoryEvent with this id and adds it to the
        /// related objects.
        /// </summary>
        [IncidentData("History Event ID", DbType.Int64, "Unique HistoryEventId of error history record", displayOrder: 2, displayColumnsAmount: 12)]
        public long? EventId { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves SchemeName, Errors and Pnr as empty strings and the other string properties null.
        /// </summary>
        public IncidentFatalStopBookingData()
        {
        }


        /// <summary>
        /// Marked for both Newtonsoft.Json and System.Text.Json, so both serializers bind through
        /// this constructor by parameter name. Positional callers must respect the order: errors is
        /// the seventh argument, and errorContext, errorDetails, errorDescription and problem
        /// follow it.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public IncidentFatalStopBookingData(
            GdsEnum gds,
            Guid schemeId,
            string schemeName,
            int schemeVersion,
            Guid instanceId,
            string pnr,
            string errors,
            string? errorContext = null,
            string? errorDetails = null,
            string? errorDescription = null,
            string? problem = null,
            string? stepType = null,
            Guid? stepId= null,
            long? eventId = null
            )
        {
            Gds = gds;
            SchemeId = schemeId;
            SchemeName = schemeName;
            SchemeVersion = schemeVersion;
            InstanceId = instanceId;
            StepId = stepId;
            StepType = stepType;
            ErrorContext = errorContext;
            // Errors keeps the packed list as it arrives. The computed Error property unpacks it
            // with CompactStringsHelper, drops repeated values and joins the rest with newlines,
            // so a message that appears twice is shown once.
            Errors = errors;
            ErrorDetails = errorDetails;
            ErrorDescription = errorDescription;
            Problem = problem;
            Pnr = pnr;
            EventId = eventId;
        }
        #endregion
    }

    /// <summary>
    /// IncidentFatalStopBooking
    /// </summary>
    public class IncidentFatalStopBooking : IncidentTypeBase<IncidentFatalStopBooking, IncidentFatalStopBookingData>
    {
	    /// <summary>
	    /// Binds this type to IncidentTypeEnum.BookingFatalStop with a fixed title; the
	    /// ReportIncident overloads below create incidents against this type.
	    /// </summary>
	    public IncidentFatalStopBooking() : base(IncidentTypeEnum.BookingFatalStop, "PNR processing fatal stop") { }
        /// <summary>
        /// Gds, the computed Error text and Problem are listed for masking. StepType, Pnr and the
        /// scheme fields are not listed.
        /// </summary>
        public override IEnumerable<string>? DataKeysThatShouldBeMasked => [nameof(IncidentFatalStopBookingData.Gds),
            nameof(IncidentFatalStopBookingData.Error), nameof(IncidentFatalStopBookingData.Problem)];

		/// <summary>
		/// Fills list with the persistent objects tied to the incident. Data of any other type is
		/// ignored by the early return. Objects are added in this order: scheme, the instance's
		/// objects, the booking if not already present, then the history event.
		/// </summary>
		protected override async Task AddIncidentObjectsAsync(
			DataContext context,
			Incident incident,
			List<IPersistentObject> list,
			IncidentDataBase incidentData,
			CancellationToken ct)
		{
			if (incidentData is not IncidentFatalStopBookingData data) return;

			var schemeId = data.SchemeId;
			var schemeVersion = data.SchemeVersion;
			// Three lookups in turn. First a scheme already loaded in the context, matched on guid
			// alone. Then a load by guid and stored version. Finally the last activated scheme for
			// that guid. The first non-null result wins.
			var scheme = context.GetObjects<Scheme>().FirstOrDefault(x => x.SchemeGuid == schemeId) ??
			             await Scheme.GetAsync(context, schemeId, schemeVersion, ct).ConfigureAwait(false) ??
			             await Scheme.GetLastActivatedAsync(schemeId, context, ct).ConfigureAwait(false);
			// Only a found scheme is added; a missing scheme does not stop the rest of the
			// collection.
			if (scheme != null) list.Add(scheme);

			// Set when the instance's objects already contain a booking with the same PNR, so the
			// booking is not looked up and added a second time.
			bool bookLoaded = false;

			var pnr = data.Pnr;
			var gds = data.Gds;

			var instanceId = data.InstanceId;
			// Prefers an instance already held in the context and only then loads it from storage.
			var instance = context.GetObjects<SchemeInstance>().FirstOrDefault(x => x.GuidId == instanceId) ??
			               await SchemeInstance.GetAsync(context, instanceId, false, ct).ConfigureAwait(false);
			if (instance != null)
			{
				// Every object of the instance that is an IPersistentObject is added, not only the
				// booking.
				var instanceObjects =
						(await instance.GetAllObjectsAsync(context, ct)).OfType<IPersistentObject>().ToArray();
				list.AddRange(instanceObjects);
				// Matches on exact PNR equality; a booking under a differently written locator is
				// not recognised and gets loaded separately below.
				bookLoaded = instanceObjects.Any(x => x is GdsBooking b && b.PNR == pnr);
			}

			//если поток, связанный с данным инцидентом, не содержит информации о связанном с ним букинге
			//загрузим его из базы
			if (!bookLoaded)
			{
				// An empty or null PNR skips the booking lookup entirely.
				if (!string.IsNullOrEmpty(pnr))
				{
					// Checks bookings already in the context first, then calls the synchronous
					// GdsBooking.GetBooking with the incident's GDS and PNR.
					var book = context.GetObjects<GdsBooking>().FirstOrDefault(x => x.PNR == pnr) ??
                       GdsBooking.GetBooking(context, gds, pnr, null);
					if (book != null)
					{
						list.Add(book);
					}
				}
			}

			// Loading referenced history event
			if (data.EventId is { } historyEventId)
			{
				// A missing event is skipped silently.
				var he = await HistoryEvent.GetAsync(context, historyEventId, ct).ConfigureAwait(false);
				if (he != null) list.Add(he);
			}
		}

		#region Incidents grouping and filtering

		/// <summary>
		/// One template groups fatal stops by GDS, step type and the computed Error text. Incidents
		/// that differ only in PNR or instance therefore fall into the same group.
		/// </summary>
		private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } = new[]
		{
			new IncidentPatternTemplateBase(IncidentTypeEnum.BookingFatalStop, "Default",
				"Default grouping by error", new[] { nameof(IncidentFatalStopBookingData.Gds),
				nameof(IncidentFatalStopBookingData.StepType), nameof(IncidentFatalStopBookingData.Error) })
		};

		public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
		{
			return DefaultPatternTemplates;
		}
		#endregion

		#region Инциденты

		/// <summary>
		/// The incident is built and saved in a nested DataContext created from the caller's
		/// context and disposed when the try block ends. Save returning false yields null. Any
		/// exception is logged at Fatal level together with the incident, which is still null if
		/// construction threw, and then null is returned.
		/// </summary>
		public static Incident? ReportIncident(DataContext context, IncidentFatalStopBookingData data)
		{
			Incident? incident = null;
			try
			{
				using var insideContext = new DataContext(context);

				// The incident is bound to the Default instance of this incident type.
				incident = new Incident(Default, data);

				return incident.Save(insideContext) ? incident : null;
			}
			catch (Exception e)
			{
				Log.ForContext(typeof(IncidentFatalStopBookingData)).Fatal(e, "Error reporting incident {@Incident}", incident);
			}
			return null;
		}

		/// <summary>
		/// Создает инциденты для всех фаталстопов в текущем контексте обработки
		/// </summary>
		/// <param name="context"> </param>
		/// <param name="gdsType"></param>
		/// <param name="scheme"> </param>
		/// <param name="schemeInstance"> </param>
		/// <param name="stepType"></param>
		/// <param name="stepId"> </param>
		/// <param name="pnr"></param>
		/// <param name="problem"> </param>
		/// <param name="historyEventIndex">Индекс в таблице HistoryEvent записи о текущей ошибке обработки PNR в текущем потоке обработки.</param>
		public static Incident[] ReportIncident(DataContext context, GdsEnum gdsType,
			Scheme scheme, SchemeInstance schemeInstance,
			string? stepType, Guid? stepId, string pnr,
			string problem, long? historyEventIndex)
		{
			List<Incident> incidents = new List<Incident>();
			// Errors are pulled from the context with the AddToHistory option. Each error becomes
			// its own incident, so three errors give up to three incidents sharing the same
			// scheme, instance, step and PNR.
			var errors = context.ProcessSystemError(SystemErrorProcessorEnum.AddToHistory);
			if (errors.Length > 0)
			{
				foreach (var err in errors)
				{
					// Wraps each error to get its packed alpha text, detailed text, description
					// and context name.
					var packedErr = new PackedSystemError(err);
					var incidentData = new IncidentFatalStopBookingData(gdsType, scheme.SchemeGuid,
						scheme.Name, scheme.VersionNumber,
						schemeInstance.GuidId, pnr,
						packedErr.PackedAlphaErrorText,
						packedErr.ContextName,
						packedErr.PackedDetailedErrorText,
						packedErr.PackedErrorDescription,
						problem,
						stepType, stepId,
						historyEventIndex
					);
					// An incident that fails to save is dropped, so the result can be shorter than
					// the error list or empty.
					var incident = ReportIncident(context, incidentData);
					if (incident != null) incidents.Add(incident);
				}
			}
			else
			{
				// With no system errors, one incident is still reported. The problem text is
				// passed as the errors argument and Problem itself is left null, along with
				// context, details and description.
				var incidentData = new IncidentFatalStopBookingData(gdsType, scheme.SchemeGuid,
					scheme.Name, scheme.VersionNumber,
					schemeInstance.GuidId, pnr,
					problem, null, null, null, null,
					stepType, stepId,
					historyEventIndex
					);
				var incident = ReportIncident(context, incidentData);
				if (incident != null) incidents.Add(incident);
			}
			// Returns an empty array when every save fails.
			return incidents.ToArray();
		}
		#endregion
	}
	#endregion

	#region Запись записи в TKTT

	/// <summary>
    /// IncidentDocumentsComparingErrorData
    /// </summary>
    public class IncidentDocumentsComparingErrorData : IncidentDataBase
    {
        #region Properties

        /// <summary>
        /// Name of GDS used
        /// </summary>
        [IncidentData("GDS type", DbType.String, "Name of GDS used", displayOrder: 3, displayColumnsAmount: 12)]
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Processing instance identifier (GUID)
        /// </summary>
        [IncidentData("Instance ID", DbType.Guid, "Processing instance identifier (GUID)", displayOrder: 100, displayColumnsAmount: 5)]
        public Guid? InstanceId { get; set; }

        /// <summary>
        /// PNR locator
        /// </summary>
        [IncidentData("PNR", DbType.String, "PNR locator", displayOrder: 1, displayColumnsAmount: 12)]
        public string Pnr { get; set; }

        /// <summary>
        /// Uses the same display order as Pnr.
        /// </summary>
        [IncidentData("Ticket number", DbType.String, null, displayOrder: 1, displayColumnsAmount: 12)]
        public string TicketNo { get; set; } = string.Empty;

        /// <summary>
        /// Error text
        /// </summary>
        [IncidentData("Error", DbType.String, "Error text", displayOrder: 5, displayColumnsAmount: 12)]
        public string Error { get; set; } = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves TicketNo and Error as empty strings, Pnr null, and InstanceId null.
        /// </summary>
        public IncidentDocumentsComparingErrorData()
        {
        }


        /// <summary>
        /// Sets only GDS, PNR, ticket number and error; InstanceId is not among the parameters and
        /// stays null.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public IncidentDocumentsComparingErrorData(GdsEnum gds, string pnr, string ticketNo, string error)
        {
            Gds = gds;
            Pnr = pnr;
            TicketNo = ticketNo;
            Error = error;
        }


		#endregion
	}

	#endregion

	#region Документы EMD

	/// <summary>
	/// Incident type for EMD issuance errors. It follows the same collect-and-report pattern as the
	/// fatal stop type, but tracks a ticket where that type tracks a booking.
	/// </summary>
	public class IncidentEmdIssueError : IncidentTypeBase<IncidentEmdIssueError, IncidentEmdIssueErrorData>
    {
	    /// <summary>
	    /// Binds this type to IncidentTypeEnum.EmdDocumentIssuingError with a fixed title.
	    /// </summary>
	    public IncidentEmdIssueError() : base(IncidentTypeEnum.EmdDocumentIssuingError, "EMD issuance error") { }
        #region Incidents grouping and filtering

        /// <summary>
        /// Groups EMD errors by GDS, step type and error text; PNR, ticket and SSR code are not
        /// part of the grouping.
        /// </summary>
        private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } = new[]
        {
            new IncidentPatternTemplateBase(IncidentTypeEnum.EmdDocumentIssuingError, "Default",
                "Default grouping by step and error", new[] { nameof(IncidentEmdIssueErrorData.Gds),
                nameof(IncidentEmdIssueErrorData.StepType), nameof(IncidentEmdIssueErrorData.Error) })
        };

        public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
        {
            return DefaultPatternTemplates;
        }
        /// <summary>
        /// Only Error is listed for masking here, unlike the fatal stop type, which also lists Gds
        /// and Problem.
        /// </summary>
        public override IEnumerable<string>? DataKeysThatShouldBeMasked => [nameof(IncidentEmdIssueErrorData.Error)];

        #endregion

        protected override async Task AddIncidentObjectsAsync(
	        DataContext context,
	        Incident incident,
	        List<IPersistentObject> list,
	        IncidentDataBase incidentData,
	        CancellationToken ct)
        {
	        // Ignores data of any other type.
	        if (incidentData is not IncidentEmdIssueErrorData data) return;

	        // Loading referenced scheme
	        var schemeId = data.SchemeId;
	        var schemeVersion = data.SchemeVersion;
	        // SchemeId is nullable here. When it is null, no lookup runs and no scheme is added.
	        // Otherwise the same three-step order applies: context by guid, store by guid and
	        // version, then last activated.
	        var scheme = schemeId != null ?
		        context.GetObjects<Scheme>().FirstOrDefault(x => x.SchemeGuid == schemeId) ??
		        await Scheme.GetAsync(context, schemeId.Value, schemeVersion, ct).ConfigureAwait(false) ??
		        await Scheme.GetLastActivatedAsync(schemeId.Value, context, ct).ConfigureAwait(false) :
		        null;
	        if (scheme != null) list.Add(scheme);

	        // Loading referenced scheme instance and booking record
	        bool ticketLoaded = false;

	        // Unlike the fatal stop path, this path looks for the ticket by number, not for the
	        // booking by PNR.
	        var ticketNo = data.TicketNo;
	        var gds = data.Gds;

	        var instanceId = data.InstanceId;
	        // A null InstanceId skips both the instance lookup and the ticket match below.
	        var instance = instanceId != null ?
				context.GetObjects<SchemeInstance>().FirstOrDefault(x => x.GuidId == instanceId.Value) ??
		        await SchemeInstance.GetAsync(context, instanceId.Value, false, ct).ConfigureAwait(false) :
		        null;
	        if (instance != null)
	        {
		        var instanceObjects =
			        (await instance.GetAllObjectsAsync(context, ct)).OfType<IPersistentObject>().ToArray();
		        list.AddRange(instanceObjects);
		        // Set when the instance's objects already hold a GdsTicket with this exact number,
		        // so it is not added twice.
		        ticketLoaded = instanceObjects.Any(x => x is GdsTicket b && b.TicketNo == ticketNo);
	        }

	        //если поток, связанный с данным инцидентом, не содержит информации о выписанном билете
	        // загрузим его из базы
	        if (!ticketLoaded && !string.IsNullOrEmpty(ticketNo))
	        {
		        // Checks tickets already in the context before the asynchronous load by number and
		        // GDS.
		        var ticket =
			        context.GetObjects<GdsTicket>().FirstOrDefault(x => x.TicketNo == ticketNo) ??
			        await GdsTicket.GetTicketAsync(ticketNo, context, gds, ct).ConfigureAwait(false);
		        if (ticket != null)
		        {
			        list.Add(ticket);
		        }
			}

	        // Loading referenced history event
	        if (data.EventId is { } historyEventId)
	        {
		        // A missing event is skipped without error.
		        var he = await HistoryEvent.GetAsync(context, historyEventId, ct).ConfigureAwait(false);
		        if (he != null) list.Add(he);
	        }
        }

        #region Инциденты

        /// <summary>
        /// Same save-and-log pattern as the fatal stop overload: nested context, null on a false
        /// Save or on any exception, and the exception logged at Fatal level.
        /// </summary>
        public static Incident? ReportIncident(DataContext context, IncidentEmdIssueErrorData data)
        {
	        Incident? inc = null;
	        try
	        {
		        using var insideContext = new DataContext(context);
				
		        inc = new Incident(Default, data);

				return inc.Save(insideContext) ? inc : null;
	        }
	        catch (Exception e)
	        {
		        Log.ForContext(typeof(IncidentEmdIssueErrorData)).Fatal(e, "Error reporting incident {@Incident}", inc);
	        }

	        return null;
        }

        /// <summary>
        ///     Что-то пошло не так на одном из шагов выписки EMD документа.
        /// </summary>
        /// <param name="context"> </param>
        /// <param name="gdsType"></param>
        /// <param name="scheme"></param>
        /// <param name="workItem"></param>
        /// <param name="step"> </param>
        /// <param name="pnr"></param>
        /// <param name="ticketNo"></param>
        /// <param name="errorMessage"></param>
        /// <param name="ssrCode"></param>
        /// <param name="commercialName"></param>
        /// <param name="historyEventIndex">Индекс в таблице HistoryEvent записи о текущей ошибке обработки PNR в текущем потоке обработки.</param>
        /// <returns></returns>
        public static Incident? ReportIncident(DataContext context, GdsEnum gdsType,
	        Scheme? scheme, WorkItem? workItem, Step? step,
	        string pnr, string ticketNo,
	        string errorMessage, string ssrCode, string commercialName, long? historyEventIndex)
        {
	        // Any of scheme, workItem and step may be null, and the matching fields are then null.
	        // A null scheme version becomes 0 in the data constructor. The work item's GuidId is
	        // stored as InstanceId. StepType is the runtime class name of the step, so subclasses
	        // of one step type group separately.
	        var incidentData = new IncidentEmdIssueErrorData(
		        gdsType,
		        scheme?.SchemeGuid, scheme?.Name, scheme?.VersionNumber,
		        workItem?.GuidId, step?.Id, step?.GetType().Name,
		        pnr, ticketNo, errorMessage, ssrCode, commercialName, historyEventIndex);
	        // Returns a single incident or null, unlike the fatal stop overload, which returns an
	        // array.
	        return ReportIncident(context, incidentData);
        }
        #endregion
    }
        

    /// <summary>
    /// Payload for EMD issuance errors. It adds ticket number, SSR code, service name and history
    /// event id to the scheme, instance and step identifiers.
    /// </summary>
    public class IncidentEmdIssueErrorData : IncidentDataBase
    {
        #region Properties

        /// <summary>
        /// Name of GDS used
        /// </summary>
        [IncidentData("GDS type", DbType.String, "Name of GDS used", displayOrder: 3, displayColumnsAmount: 12)]
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Scheme identifier (GUID)
        /// </summary>
        [IncidentData("Scheme ID", DbType.Guid, "Scheme identifier (GUID)", displayOrder: 100, displayColumnsAmount: 4)]
        public Guid? SchemeId { get; set; }

        /// <summary>
        /// The initializer gives an empty string, but the constructor can overwrite it with null
        /// when no scheme is passed.
        /// </summary>
        [IncidentData("Scheme name", DbType.String, null, displayOrder: 10, displayColumnsAmount: 4)]
        public string SchemeName { get; set; } = string.Empty;

        /// <summary>
        /// Holds 0 when no scheme version was supplied.
        /// </summary>
        [IncidentData("Scheme version", DbType.Int32, null, displayOrder: 100, displayColumnsAmount: 2)]
        public int SchemeVersion { get; set; }

        /// <summary>
        /// Processing instance identifier (GUID)
        /// </summary>
        [IncidentData("Instance ID", DbType.Guid, "Processing instance identifier (GUID)", displayOrder: 100, displayColumnsAmount: 5)]
        public Guid? InstanceId { get; set; }

        /// <summary>
        /// Scheme step identifier (GUID)
        /// </summary>
        [IncidentData("Step ID", DbType.Guid, "Scheme step identifier (GUID)", displayOrder: 100, displayColumnsAmount: 4)]
        public Guid? StepId { get; set; }

        /// <summary>
        /// Type of step on which error occured
        /// </summary>
        [IncidentData("Step type", DbType.String, "Type of step on which error occured", displayOrder: 11, displayColumnsAmount: 4)]
        public string StepType { get; set; }

        /// <summary>
        /// PNR locator
        /// </summary>
        [IncidentData("PNR", DbType.String, "PNR locator", displayOrder: 1, displayColumnsAmount: 12)]
        public string Pnr { get; set; }

        [IncidentData("Ticket number", DbType.String, null, displayOrder: 1, displayColumnsAmount: 12)]
        public string TicketNo { get; set; } = string.Empty;

        /// <summary>
        /// Error text
        /// </summary>
        [IncidentData("Error", DbType.String, "Error text", displayOrder: 5, displayColumnsAmount: 12)]
        public string Error { get; set; } = string.Empty;

        /// <summary>
        /// Shown in a single display column.
        /// </summary>
        [IncidentData("SSR code", DbType.String, null, displayOrder: 1, displayColumnsAmount: 1)]
        public string SsrCode { get; set; }

        [IncidentData("Service name", DbType.String, "Commercial service name", displayOrder: 1, displayColumnsAmount: 3)]
        public string CommercialName { get; set; }

        /// <summary>
        /// When set, AddIncidentObjectsAsync adds the matching HistoryEvent to the related objects.
        /// </summary>
        [IncidentData("History Event ID", DbType.Int64, "Unique HistoryEventId of error history record", displayOrder: 2, displayColumnsAmount: 12)]
        public long? EventId { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves SchemeName, TicketNo and Error as empty strings and the other strings null.
        /// </summary>
        public IncidentEmdIssueErrorData()
        {
        }

        /// <summary>
        /// Marked for both JSON libraries. The nullable scheme parameters allow reporting when no
        /// scheme is known.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public IncidentEmdIssueErrorData(GdsEnum gds, Guid? schemeId, string? schemeName, int? schemeVersion,
            Guid? instanceId, Guid? stepId, string? stepType, string pnr, string ticketNo,
            string error, string? ssrCode, string? commercialName, long? eventId)
        {
            Gds = gds;
            SchemeId = schemeId;
            SchemeName = schemeName;
            // A null version is stored as 0, so 0 may mean either no scheme or a scheme with
            // version 0.
            SchemeVersion = schemeVersion ?? 0;
            InstanceId = instanceId;
            StepId = stepId;
            StepType = stepType;
            Pnr = pnr;
            TicketNo = ticketNo;
            Error = error;
            SsrCode = ssrCode;
            CommercialName = commercialName;
            EventId = eventId;
        }
        #endregion
    }
	#endregion
}
