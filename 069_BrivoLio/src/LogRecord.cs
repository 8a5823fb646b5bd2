/*
 * Maps a log entry onto the LogTable table through column and index attributes. For PostgreSQL it
 * also supplies DDL that makes logtable a parent table. A BEFORE INSERT trigger reroutes each row
 * into a daily child table, logtable_YYYYMMDD, created on first use with a one-day CHECK range,
 * the database owner as table owner, and indexes on date, contextid and (level, date).
 * ClearLogTableFunction later finds these daily tables by name and drops or purges them.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;

using BelbeRix;

namespace BrivoLio
{
	[DataContract]
	[DbBackendTable("LogTable")]
	public class LogRecord : PersistentObject
	{
		public LogRecord(bool editMode) : base(editMode) { }

		/// <summary>
		/// Returns false for any dialect other than PostgreSQL and for any exception, which is
		/// written to stderr. The trigger function is created first because the table script's
		/// CREATE TRIGGER refers to it.
		/// </summary>
		[DbBackendCreateTableMethod]
		public static bool CreateTable(DbConnection conn, DbBackend dbBackend)
		{
			if (dbBackend.SqlDialect != SqlDialectEnum.PostgreSql) return false;
			try
			{
				CreateInsertTriggerFunction(conn);
				
				using (var c = conn.Command(CreateTablePartSql())) c.ExecuteNonQuery();
			}
			catch (Exception x)
			{
				Console.Error.WriteLine($"CreateTable exception: {x}");
				return false;
			}
			return true;
		}

		/// <summary>
		/// The trigger runs FOR EACH ROW and BEFORE INSERT, so every row passes through
		/// logtable_insert_trigger before it reaches the parent table.
		/// </summary>
		static string CreateTablePartSql() => @"CREATE TABLE logtable
(
	id bigserial NOT NULL,
	date timestamp with time zone NOT NULL,
	process character varying(255),
	thread character varying(255),
	level character varying(20) NOT NULL,
	context text,
	gdssession character varying(255),
	logger character varying(255),
	message text,
	exception text,
	lastsave timestamp with time zone,
	contextid character varying(250),
	username character varying(50),
	identity character varying(50),
	CONSTRAINT logtable_pk PRIMARY KEY (id)
);
CREATE TRIGGER insert_logtable_trigger
  BEFORE INSERT
  ON logtable
  FOR EACH ROW
  EXECUTE PROCEDURE logtable_insert_trigger();";

		public static void CreateInsertTriggerFunction(DbConnection conn)
		{
			using (var c = conn.Command(CreateTriggerFunctionSql())) c.ExecuteNonQuery();
		}

		static string CreateTriggerFunctionSql() => @"CREATE OR REPLACE FUNCTION logtable_insert_trigger()
RETURNS TRIGGER AS $$
DECLARE 
	tablename varchar;
	from_date varchar;
	to_date varchar;
	texist varchar;
	own name;
BEGIN
	tablename :='logtable_' || to_char(NEW.date, 'YYYYMMDD');
	EXECUTE format('SELECT relname FROM pg_class where relname=%L', tablename)  INTO texist;
	IF texist IS NULL THEN
		from_date := to_char(date_trunc('day',NEW.date), 'YYYYMMDD');
		to_date :=  to_char(date_trunc('day', NEW.date)+interval '1 day', 'YYYYMMDD');
		SELECT u.usename INTO own
		 FROM pg_database d
		  JOIN pg_user u ON (d.datdba = u.usesysid)
		 WHERE d.datname = (SELECT current_database());
		EXECUTE format('CREATE TABLE IF NOT EXISTS %I (
			CONSTRAINT %I PRIMARY KEY (id),
			CHECK ( date >= DATE %L::timestamptz AND date < DATE %L::timestamptz )
		) INHERITS (logtable);
		ALTER TABLE %I OWNER TO %I;
		CREATE INDEX %I ON %I (date ASC NULLS LAST);
		CREATE INDEX %I ON %I (contextid ASC NULLS LAST);
		CREATE INDEX %I ON %I (level, date);',
					tablename, tablename||'_pk', 
					from_date, to_date, 
					tablename, own,
					tablename || '_idx_date', tablename,
					tablename || '_idx_contextid', tablename,
					tablename || '_idx_level_date', tablename
						);
					END IF;
					EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (id) DO NOTHING', tablename)
					USING NEW;
					RETURN NULL;
					END;
						$$
					LANGUAGE plpgsql;";

		/// <summary>
		/// Joins the same two scripts in the order CreateTable runs them, trigger function first.
		/// </summary>
		[DbBackendCreateTableSqlMethod(SqlDialectEnum.PostgreSql)]
		public static string CreateTableSql() => CreateTriggerFunctionSql() + "\n" + CreateTablePartSql();
		#region Indentity Info
		[DataMember]
		[DbBackendColumn("UserName", MaxLength = 50, Order = 15)]
		public string UserName { get; set; }
		[DataMember]
		[DbBackendColumn("Identity", MaxLength = 50, Order = 16)]
		public string Identity { get; set; }
		#endregion

		#region IIdentifierd
		/// <summary>
		/// A null value maps to 0, and any other value must parse as long or long.Parse throws.
		/// </summary>
		public override string Id
		{
			get { return LogRecordId.ToString(); }
			protected set { LogRecordId = value == null ? 0 : long.Parse(value); }
		}
		#endregion

		#region Log Properties
		/// <summary>
		/// To store external out of DB
		/// </summary>
		[DataMember]
		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
		public long LogRecordId { get; set; }

		/// <summary>
		/// Date is the second column of the _level_date index after Level, which matches the
		/// (level, date) index the trigger creates.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Date", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 2)]
		[DbIndex("_date", 1, false, false, null, null, null)]
		[DbIndex("_level_date", 2, false, false, null, null, null)]
		public DateTime Date { get; set; }

		[DataMember]
		[DbBackendColumn("Process", MaxLength = 255, Order = 3)]
		public string Process { get; set; }

		[DataMember]
		[DbBackendColumn("Thread", MaxLength = 255, Order = 4)]
		public string Thread { get; set; }

		/// <summary>
		/// Stored as the enum's string form, and ClearLogTableFunction compares against
		/// level.ToString() in the same way.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Level", MaxLength = 20, ConvertTo = typeof(string), Order = 5)]
		[DbIndex("_level_date", 1, false, false, null, null, null)]
		public LogLevelEnum Level { get; set; }

		[DataMember]
		[DbBackendColumn("ContextId", MaxLength = 250, Order = 6)]
		[DbIndex("_contextid", 1, false, false, null, null, null)]
		public string ContextId { get; set; }

		[DataMember]
		[DbBackendColumn("Context", Order = 7)]
		public string Context { get; set; }

		[DataMember]
		[DbBackendColumn("GdsSession", MaxLength = 255, Order = 8)]
		public string GdsSession { get; set; }

		[DataMember]
		[DbBackendColumn("Logger", MaxLength = 255, Order = 9)]
		public string LoggerName { get; set; }

		[DataMember]
		[DbBackendColumn("Message", Order = 10, IsCaseSensitive = false)]
		public string Message { get; set; }

		[DataMember]
		[DbBackendColumn("Exception", Order = 11)]
		public string Exception { get; set; }
		#endregion

		#region Keeps
		/// <summary>
		/// This property has no column or DataMember attribute, so it is neither stored in the
		/// table nor serialized.
		/// </summary>
		public bool IsSaved { get; set; }

		public override bool IsCacheDisabled => true;
		#endregion

		/// <summary>
		/// Selects a single record by Id equality, and tableName does not affect the result.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter>(1)
			{
				new BackendParameter("Id", LogRecordId, BackendParameterCompareEnum.EQ)
			};
		}
	}
}
