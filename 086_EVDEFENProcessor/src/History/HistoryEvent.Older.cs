/*
 * Stores one numbered history record per row, tied to a history session, and renders it as titles,
 * details, HTML and error summaries through a handler object looked up by EventNumber. The handler
 * table is built once, lazily and under a lock, from the HistoryItemBase subclasses found by
 * reflection, and numbers without a handler fall back to HistoryItemUnknown. Rendered strings are
 * cached in private fields on first success, so later changes to Data do not show in them. The
 * Data payload is fetched from storage only when first read. On PostgreSQL, table setup installs
 * an insert trigger that routes each row into a per-month child table and creates that table and
 * its indexes when needed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

/// <summary>
/// WARNING: Do not move this class to any other namespace. 
/// DataFabric uses namespace for building separate databases!
/// </summary>
[DataContract]
[DbBackendTable("HistoryEvent")]
[DbIndexEx("_data_json_error", SqlDialectEnum.PostgreSql, [
"""
((data ->> 'Error'::text)) gin_trgm_ops
"""
], "gin")]
public sealed class HistoryEvent : PersistentObject, IHistoryEvent
{
	// for backward compatibility only
	[DataMember]
	[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
	public long Index { get; set; }

	/// <summary>
	/// Not a DataMember, so it is left out of data-contract serialization. It is stored as a date
	/// only and is the first column of the "_fk" index, ahead of HistorySessionId.
	/// </summary>
	[DbBackendColumn("SessionStartDate", Order = 1, DateTimeKindProcessing = DateTimeKindProcessingEnum.DateOnlyAssumingUtc, IsNullable = false)]
	[DbIndex("_fk", 1, false)]
	public DateOnly SessionStartDate { get; set; }

	/// <summary>
	/// This is 0 when the event was built without a session, and GetHistorySession then returns
	/// null without loading anything.
	/// </summary>
	[DataMember]
	[DbBackendColumn("HistorySession", Order = 2, AggregateToParentProperty = "Id")]
	[DbIndex("_historysession", 1, Unique = false)]
	[DbIndex("_eventnumber_historysession", 2, Unique = false)]
	[DbIndex("_fk", 2, Unique = false)]
	public long HistorySessionId { get; set; }

	/// <summary>
	/// Key into the handler table used by HistoryItem. It leads the composite index with
	/// HistorySessionId, so lookups by number within a session can use that index.
	/// </summary>
	[DataMember]
	[DbBackendColumn("EventNumber", Order = 3)]
	[DbIndex("_eventnumber_historysession", 1, Unique = false)]
	public Int32 EventNumber { get; set; }

	/// <summary>
	/// Stored through a byte conversion into a smallint column, so every enum value used here must
	/// fit in a byte.
	/// </summary>
	[DataMember]
	[DbBackendColumn("EventClass", Order = 4, ConvertTo = typeof(byte))]
	[DbIndex("_eventclass", 1, Unique = false)]
	public WorkHistoryItemClassEnum EventClass { get; set; }

	/// <summary>
	/// Stored without kind conversion, so callers must supply UTC. The insert trigger also uses
	/// this value to choose the monthly child table.
	/// </summary>
	[DataMember]
	[DbBackendColumn("EventTime", Order = 5, DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUtcWithoutConversion)]
	[DbIndex("_eventtime", 1, Unique = false)]
	[DbIndex("_startdate", 2, Unique = false)]
	public DateTime EventTimeUtc { get; set; }

	[DataMember]
	[DbBackendColumn("GdsSessionId", Order = 10, IsNullable = true)]
	[DbIndex("_gdssessionid", 1, false)]
	public string GdsSessionId { get; set; }

	/// <summary>
	/// Null unless the external session had a positive call number when the event was built. In
	/// that case it holds the counter the history session last recorded for that external session.
	/// </summary>
	[DataMember]
	[DbBackendColumn("GdsCallStart", Order = 11, IsNullable = true)]
	public int? GdsSessionCallCounterStart { get; set; }

	/// <summary>
	/// The external session's call number when the event was built. Together with the start value
	/// it brackets the calls made since the previous event.
	/// </summary>
	[DataMember]
	[DbBackendColumn("GdsCallEnd", Order = 12, IsNullable = true)]
	public int? GdsSessionCallCounterEnd { get; set; }

	[DataMember]
	[DbBackendColumn("EntityId", Order = 15)]
	public Guid EntityId { get; set; }

	[DataMember]
	[DbBackendColumn("ContextId", Order = 15, MaxLength = 250)]
	public string ContextId { get; set; }

	/// <summary>
	/// All history events are loaded when load of HistorySession, but the Data is loaded on demand with lazy load.
	/// So the Data is not available if HistorySesion was loaded outside main loop.
	/// IsDataLoaded see, if Data are loaded.
	/// </summary>
	public bool IsDataLoaded { get; private set; }

	/// <summary>
	/// The getter fills the field from storage once and then marks it loaded even if the fill
	/// yields null, so it never retries. The setter also marks it loaded, so a value assigned in
	/// code is never overwritten by a later lazy fill.
	/// </summary>
	[DbBackendColumn("Data", Order = 20, IsNullable = true, LazyLoadImplemented = true)]
	public object Data
	{
		get
		{
			if (!IsDataLoaded)
			{
				// lazy load data when is used
				ObjectFabric.FillLazyLoadProperty(this, "Data");
				IsDataLoaded = true;
			}
			return _data;
		}
		set
		{
			_data = value;
			IsDataLoaded = true;
		}
	}

	/// <summary>
	/// Full select for current object.
	/// </summary>
	public override List<BackendParameter> GetSelectParameters(string tableName)
	{
		// Selects by primary key only, whatever table name is passed in.
		return [new BackendParameter("Id", Index)];
	}

	private object _data;
    /// <summary>
    /// Volatile so the unlocked first check in AllHistoryItemsDictionary sees a fully built
    /// dictionary published by another thread.
    /// </summary>
    private static volatile ReadOnlyDictionary<int, HistoryItemBase> _historyItems;
	private static readonly object HistoryItemsLock = new object();
    private string _title;
    private string _titleErrorDetails;
    private string _details;
    private string _htmlTitle;
    private string _htmlDetails;
    private string _preformattedComments;
    private ShortError _shortError;
    private string _errorSignature;
    private IHistorySession _historySession;
    private Scheme _scheme;

    /// <summary>
    /// Returns false on any dialect other than PostgreSql, or when either statement throws; the
    /// exception is written to standard error. The function is created before the table because the
    /// trigger on the table refers to it.
    /// </summary>
    [DbBackendCreateTableMethod]
	public static bool CreateTable(DbConnection conn, DbBackend dbBackend)
	{
		if (dbBackend.SqlDialect != SqlDialectEnum.PostgreSql)
			return false;
		
		try
		{
			// The trigger names the target table historyevent_ plus the year and month of
			// eventtime. It adds a CHECK from the first of that month up to the first of the next
			// month and copies the owner from the database owner. Errors while creating the table
			// are swallowed. The row is inserted with ON CONFLICT (id) DO NOTHING, and RETURN NULL
			// keeps it out of the parent table itself.
			using (var command = conn.Command(
"""
CREATE OR REPLACE FUNCTION historyevent_insert_trigger()
RETURNS TRIGGER AS $$
DECLARE 
	tablename varchar;
	from_date varchar;
	to_date varchar;
	texist varchar;
	own name;
BEGIN
	tablename :='historyevent_' || to_char(NEW.eventtime, 'YYYYMM');
	EXECUTE format('SELECT relname FROM pg_class where relname=%L', tablename)  INTO texist;
	IF texist IS NULL THEN
		begin
			from_date := to_char(date_trunc('month',NEW.eventtime), 'YYYYMMDD');
			to_date :=  to_char(date_trunc('month', NEW.eventtime)+interval '1 month', 'YYYYMMDD');

			SELECT u.usename INTO own
			 FROM pg_database d
			  JOIN pg_user u ON (d.datdba = u.usesysid)
			 WHERE d.datname = (SELECT current_database());
			EXECUTE format('CREATE TABLE IF NOT EXISTS %I (
				CONSTRAINT %I PRIMARY KEY (id),
				CHECK ( eventtime >= DATE %L AND eventtime < DATE %L )
			) INHERITS (historyevent)
			with (toast_tuple_target = 256);
			ALTER TABLE %I OWNER TO %I;
			CREATE INDEX %I ON %I (historysession ASC NULLS LAST);
			CREATE INDEX %I ON %I USING gin (((data ->> ''Error''::text)) gin_trgm_ops);
			CREATE INDEX %I ON %I (eventclass ASC NULLS LAST);
			CREATE INDEX %I ON %I (eventnumber ASC NULLS LAST, historysession ASC NULLS LAST);
			CREATE INDEX %I ON %I (eventtime ASC NULLS LAST);
			CREATE INDEX %I ON %I (gdssessionid ASC NULLS LAST);',
						tablename, tablename||'_pk', 
						from_date, to_date, 
						tablename, own,
						'idx_' || tablename || '_historysession', tablename,
						'idx_' || tablename || '_data_json_error', tablename,
						'idx_' || tablename || '_eventclass', tablename,
						'idx_' || tablename || '_eventnumber_historysession', tablename,
						'idx_' || tablename || '_eventtime', tablename,
						'idx_' || tablename || '_gdssessionid', tablename
							);
		exception when others then
		end;
	END IF;
	EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (id) DO NOTHING', tablename)
	USING NEW;
	RETURN NULL;
END;
	$$
LANGUAGE plpgsql;
"""))
			{
				command.ExecuteNonQuery();
			}

			// Parent table for the monthly children. Deleting a history session cascades to its
			// events, and the BEFORE INSERT trigger redirects every insert.
			using (var command = conn.Command(
"""
CREATE TABLE historyevent
(
	id bigserial NOT NULL,
	historysession bigint NOT NULL,
	sessionstartdate date NULL,
	eventnumber integer NOT NULL,
	eventclass smallint NOT NULL,
	eventtime timestamp with time zone NOT NULL,
	gdssessionid text,
	gdscallstart integer,
	gdscallend integer,
	entityid uuid NOT NULL,
	contextid character varying(250),
	data jsonb,
	lastsave timestamp with time zone,
	CONSTRAINT historyevent_pkey PRIMARY KEY (id),
	CONSTRAINT fk_history FOREIGN KEY (historysession)
		REFERENCES public.historysession (id) MATCH SIMPLE
		ON UPDATE RESTRICT
		ON DELETE CASCADE
);
CREATE TRIGGER insert_historyevent_trigger
  BEFORE INSERT
  ON historyevent
  FOR EACH ROW
  EXECUTE PROCEDURE historyevent_insert_trigger();
"""))
			{
				command.ExecuteNonQuery();
			}
		}
		catch (Exception ex)
		{
			Console.Error.WriteLine($"CreateTable exception: {ex}");
			return false;
		}

		return true;
	}

	/// <summary>
	/// Returns the same function, table and trigger script as CreateTable as one text block, so the
	/// two must be kept in step.
	/// </summary>
	[DbBackendCreateTableSqlMethod(SqlDialectEnum.PostgreSql)]
	public static string CreateTableSql()
	{
		return """
CREATE OR REPLACE FUNCTION historyevent_insert_trigger()
RETURNS TRIGGER AS $$
DECLARE 
	tablename varchar;
	from_date varchar;
	to_date varchar;
	texist varchar;
	own name;
BEGIN
	tablename :='historyevent_' || to_char(NEW.eventtime, 'YYYYMM');
	EXECUTE format('SELECT relname FROM pg_class where relname=%L', tablename)  INTO texist;
	IF texist IS NULL THEN
		begin
			from_date := to_char(date_trunc('month',NEW.eventtime), 'YYYYMMDD');
			to_date :=  to_char(date_trunc('month', NEW.eventtime)+interval '1 month', 'YYYYMMDD');

			SELECT u.usename INTO own
			 FROM pg_database d
			  JOIN pg_user u ON (d.datdba = u.usesysid)
			 WHERE d.datname = (SELECT current_database());
			EXECUTE format('CREATE TABLE IF NOT EXISTS %I (
				CONSTRAINT %I PRIMARY KEY (id),
				CHECK ( eventtime >= DATE %L AND eventtime < DATE %L )
			) INHERITS (historyevent)
			with (toast_tuple_target = 256);
			ALTER TABLE %I OWNER TO %I;
			CREATE INDEX %I ON %I (historysession ASC NULLS LAST);
			CREATE INDEX %I ON %I USING gin (((data ->> ''Error''::text)) gin_trgm_ops);
			CREATE INDEX %I ON %I (eventclass ASC NULLS LAST);
			CREATE INDEX %I ON %I (eventnumber ASC NULLS LAST, historysession ASC NULLS LAST);
			CREATE INDEX %I ON %I (eventtime ASC NULLS LAST);
			CREATE INDEX %I ON %I (gdssessionid ASC NULLS LAST);',
						tablename, tablename||'_pk', 
						from_date, to_date, 
						tablename, own,
						'idx_' || tablename || '_historysession', tablename,
						'idx_' || tablename || '_data_json_error', tablename,
						'idx_' || tablename || '_eventclass', tablename,
						'idx_' || tablename || '_eventnumber_historysession', tablename,
						'idx_' || tablename || '_eventtime', tablename,
						'idx_' || tablename || '_gdssessionid', tablename
							);
		exception when others then
		end;
	END IF;
	EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (id) DO NOTHING', tablename)
	USING NEW;
	RETURN NULL;
END;
	$$
LANGUAGE plpgsql;
CREATE TABLE historyevent
(
	id bigserial NOT NULL,
	historysession bigint NOT NULL,
	sessionstartdate date NULL,
	eventnumber integer NOT NULL,
	eventclass smallint NOT NULL,
	eventtime timestamp with time zone NOT NULL,
	gdssessionid text,
	gdscallstart integer,
	gdscallend integer,
	entityid uuid NOT NULL,
	contextid character varying(250),
	data jsonb,
	lastsave timestamp with time zone,
	CONSTRAINT historyevent_pkey PRIMARY KEY (id),
	CONSTRAINT fk_history FOREIGN KEY (historysession)
		REFERENCES public.historysession (id) MATCH SIMPLE
		ON UPDATE RESTRICT
		ON DELETE CASCADE
);
CREATE TRIGGER insert_historyevent_trigger
  BEFORE INSERT
  ON historyevent
  FOR EACH ROW
  EXECUTE PROCEDURE historyevent_insert_trigger();
""";
		
	}

	/// <summary>
	/// Used when loading an existing record. The session-bound constructor below is used for new
	/// events.
	/// </summary>
	public HistoryEvent(bool editMode) : base(editMode)
	{
	}

	public HistoryEvent(HistorySession historySession, int eventNumber, WorkHistoryItemClassEnum eventClass,
		IExternalSessionDescriptor gdsSession, Guid entityId, string contextId, object data) : base(true)
	{
		_historySession = historySession;
		// Without a session, the event keeps id 0 and today's UTC date as its session start.
		HistorySessionId = historySession?.Index ?? 0L;
		SessionStartDate = historySession?.StartDate ?? DateOnly.FromDateTime(DateTime.UtcNow);
		EventNumber = eventNumber;
		EventClass = eventClass;
		EventTimeUtc = DateTime.UtcNow;
		GdsSessionId = gdsSession?.SessionId;
		// The start counter is read before SetLastGdsSessionCallCounter updates the session.
		// Reversing the two would make start equal end. The next event on the same external
		// session then starts from this event's end.
		if (gdsSession != null && gdsSession.CallNumber > 0)
		{
			GdsSessionCallCounterStart = historySession?.GetLastGdsSessionCallCounter(gdsSession);
			GdsSessionCallCounterEnd = gdsSession.CallNumber;
			historySession?.SetLastGdsSessionCallCounter(gdsSession);
		}
		EntityId = entityId;
		ContextId = contextId;
		Data = data;
		// New events are only ever inserted, never updated.
		SaveHint = PersistentObjectSaveHint.InsertOnly;
	}

	public override string Id
	{
		get => Index.ToString();
		// Throws when the value is not a valid long.
		protected set => Index = long.Parse(value);
	}

	/// <summary>
	/// Builds a new array on every access.
	/// </summary>
	public static HistoryItemBase[] AllHistoryItems => AllHistoryItemsDictionary.Values.ToArray();

	private static ReadOnlyDictionary<int, HistoryItemBase> AllHistoryItemsDictionary
	{
		get
		{
			// Double-checked lock: the fast path skips locking once the table is published.
			if (_historyItems != null)
				return _historyItems;

			lock (HistoryItemsLock)
			{
				if (_historyItems != null)
					return _historyItems;

				var items = new Dictionary<int, HistoryItemBase>();
				// Scans types under the given namespace prefixes and excludes HistoryItemUnknown,
				// which is created per event for unmatched numbers instead.
				foreach (HistoryItemBase item in ReflectionFinder.CollectAllSubclassTypes(["EVDEFEN.", "VCard", "IPC."], typeof(HistoryItemBase), [typeof(HistoryItemUnknown)]))
				{
					try
					{
						// A duplicate number makes Add throw ArgumentException.
						items.Add(item.Number, item);
					}
					catch (ArgumentException ex)
					{
						// The first registered handler is kept. If the two types have different
						// full names the exception is rethrown, _historyItems stays null, and the
						// next access rebuilds the table. If the full names match, the duplicate
						// is logged and skipped.
						var existing = items[item.Number];
						Log.ForContext<HistoryEvent>().Fatal(ex, "Duplicated number {Number} in {TypeName}  ({AssemblyLocation}).\nIt is already used for {TypeName1} ({AssemblyLocation1})",
							item.Number, item.GetType().FullName, item.GetType().Assembly.Location, existing.GetType().FullName, existing.GetType().Assembly.Location);
						// With equal full names, differing Type objects mean the same class was
						// loaded from more than one assembly, so both assembly names and locations
						// are logged.
						if (item.GetType() != existing.GetType())
						{
							Type type1 = item.GetType();
							Type type2 = existing.GetType();
							Log.ForContext<HistoryEvent>().Fatal("Different types:\n{TypeName1}\n{TypeName2}\nAssemblies:\n{AssemblyName1}\n{AssemblyName2}\nLocations:\n{AssemblyLocation1}\n{AssemblyLocation2}\nHashes:\n{Hash1}\n{Hash2}",
								type1.FullName, type2.FullName, type1.Assembly.FullName, type2.Assembly.FullName, type1.Assembly.Location, type2.Assembly.Location, type1.GetHashCode(), type2.GetHashCode());
						}
						if (item.GetType().FullName != existing.GetType().FullName)
							throw;
					}
				}
				_historyItems = new ReadOnlyDictionary<int, HistoryItemBase>(items);
			}
			return _historyItems;
		}
	}

	/// <summary>
	/// Each access for an unmatched number creates a new HistoryItemUnknown.
	/// </summary>
	public HistoryItemBase HistoryItem => AllHistoryItemsDictionary.ContainsKey(EventNumber)
		? AllHistoryItemsDictionary[EventNumber]
		: new HistoryItemUnknown(EventNumber, EventClass);

	public string GetTitle(DataContext context)
	{
		try
		{
			// A null title is cached as empty. On failure nothing is cached, so the next call
			// retries, and the error text is kept for the details methods to prepend.
			return _title ??= HistoryItem.ShowTitle(context, this) ?? string.Empty;
		}
		catch (Exception ex)
		{
			Log.ForContext<HistoryEvent>().Fatal(ex, "GetTitle. Error reading history record data. HistoryEvent Index:{HistoryEventIndex}", Index);
			_titleErrorDetails = ex.FullMessage();
			return "Error reading history record data. Please report the problem to the developers.";
		}
	}

	public string GetDetails(DataContext context)
	{
		string details;
		try
		{
			// The error text includes Data, which may trigger the lazy load.
			details = _details ??= HistoryItem.ShowDetails(context, this) ?? string.Empty;
		}
		catch (Exception ex)
		{
			Log.ForContext<HistoryEvent>().Fatal(ex, "GetDetails. Error reading history record data. HistoryEvent Index:{HistoryEventIndex}", Index);
			details = string.Format("Error reading history record data.\nPlease report the problem to the developers.\n\n{0}\n\nVersion: {1}\n\nData: {2}",
				ex.FullMessage(), DiagnosticHelper.GetMyVersion(), Data);
		}
		// The title error appears only if GetTitle or GetHtmlTitle ran and failed first.
		// GetTitleAndDetails calls them in that order.
		if (_titleErrorDetails != null)
			details = "Title error: " + _titleErrorDetails + "\n\n" + details;
		return details;
	}

	public string GetTitleAndDetails(DataContext context)
	{
		return GetTitle(context) + Environment.NewLine + GetDetails(context);
	}

	public string GetHtmlTitle(DataContext context)
	{
		try
		{
			return _htmlTitle ??= HistoryItem.ShowHtmlTitle(context, this) ?? string.Empty;
		}
		catch (Exception ex)
		{
			Log.ForContext<HistoryEvent>().Fatal(ex, "GetHtmlTitle. Error reading history record data. HistoryEvent Index:{HistoryEventIndex}", Index);
			_titleErrorDetails = ex.FullMessage();
			return "Error reading history record data. Please report the problem to the developers.";
		}
	}

	public string GetHtmlDetails(DataContext context)
	{
		string details;
		try
		{
			// On failure this returns straight away with ex.Message, so no title error is
			// prepended in that case.
			details = _htmlDetails ??= HistoryItem.ShowHtmlDetails(context, this) ?? string.Empty;
		}
		catch (Exception ex)
		{
			Log.ForContext<HistoryEvent>().Fatal(ex, "GetHtmlDetails. Error reading history record data. HistoryEvent Index:{HistoryEventIndex}", Index);
			return string.Format("Error reading history record data.\nPlease report the problem to the developers.\n\n{0}\n\nVersion: {1}\n\nData: {2}",
				ex.Message, DiagnosticHelper.GetMyVersion(), Data);
		}
		if (_titleErrorDetails != null)
			details = "Title error: " + SystemEmail.PreformattedToHtml(_titleErrorDetails) + "<br/><br/>" + details;
		return details;
	}

	public string GetPreformattedComments(DataContext context)
	{
		// Not wrapped in try, so handler exceptions reach the caller.
		return _preformattedComments ??= HistoryItem.ShowPreformattedComments(context, this) ?? string.Empty;
	}

	public ShortError GetShortError(DataContext context)
	{
		if (_shortError == null)
		{
			string shortError = HistoryItem.GetShortError(context, this);
			// A blank or whitespace result is cached as ShortError.Empty. Otherwise the text is
			// stamped with this event's time.
			_shortError = string.IsNullOrWhiteSpace(shortError) ? ShortError.Empty : new ShortError(EventTimeUtc, shortError);
		}
		return _shortError;
	}

	public string GetErrorSignature()
	{
		// A null signature is not cached, so the handler is asked again on each call.
		return _errorSignature ??= HistoryItem.GetErrorSignature(this);
	}

	public string ToString(DataContext context)
	{
		return GetTitleAndDetails(context);
	}

	public IHistorySession GetHistorySession(DataContext context)
	{
		// A cached session is returned first. With no session id, null is returned without a
		// lookup.
		if (_historySession != null || HistorySessionId <= 0)
			return _historySession;

		_historySession = ObjectFabric.GetObject<HistorySession>(HistorySessionId.ToString(), context, false, false, false, null);
		return _historySession;
	}

	/// <summary>
	/// Recomputed by the handler on every access. Each Is/Has property below tests a single flag.
	/// </summary>
	public SpecialIndicatorEnum SpecialIndicator => HistoryItem.GetSpecialIndicator(this);

	public bool IsSendEmail => (SpecialIndicator & SpecialIndicatorEnum.SendEmail) == SpecialIndicatorEnum.SendEmail;

	public bool IsCostReduce => (SpecialIndicator & SpecialIndicatorEnum.CostReduce) == SpecialIndicatorEnum.CostReduce;

	public bool IsVoid => (SpecialIndicator & SpecialIndicatorEnum.Void) == SpecialIndicatorEnum.Void;

	public bool IsIssueTicket => (SpecialIndicator & SpecialIndicatorEnum.IssueTicket) == SpecialIndicatorEnum.IssueTicket;

	public bool IsNewTicketDetected => (SpecialIndicator & SpecialIndicatorEnum.NewTicketDetected) == SpecialIndicatorEnum.NewTicketDetected;

	public bool HasHxRecovery => SpecialIndicator.HasFlag(SpecialIndicatorEnum.HxRecovery);

	public bool HasHttpCall => SpecialIndicator.HasFlag(SpecialIndicatorEnum.HttpCall);

	public string ToHtmlString(DataContext context)
	{
		// Uses the plain title, not the HTML title, ahead of the HTML details.
		return GetTitle(context) + "<br/>" + GetHtmlDetails(context);
	}

	public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		return HistoryItem.CleanupPersonalDataAsync(context, this, destroyed, ct);
	}

	public Scheme GetScheme(DataContext context)
	{
		if (_scheme != null)
			return _scheme;

		IHistorySession historySession = GetHistorySession(context);
		// Only a concrete HistorySession yields a scheme. A null result is not cached, so the
		// lookup repeats on later calls.
		_scheme = (historySession as HistorySession)?.GetScheme(context);
		return _scheme;
	}

	public static HistoryEvent Get(DataContext context, long historyEventId)
	{
		// Loads by the id's string form, matching the Id property format.
		return ObjectFabric.GetObject<HistoryEvent>(historyEventId.ToString(), context, false, false, false, null);
	}

	public static async Task<HistoryEvent> GetAsync(DataContext context, long historyEventId, CancellationToken ct)
	{
		return await ObjectFabric.GetObjectAsync<HistoryEvent>(historyEventId.ToString(), context, false, ct, false, false, null);
	}
}
