/*
 * Defines a PostgreSQL trigger function that routes each row inserted into historysession into a
 * monthly child table named from its start time. It creates the child, its key and its indexes
 * when that name is not yet in pg_class.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Processor.DataFabric.DbService
{
	public class HistorySessionTrigger
		: ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

		public override string Name => "HistorySessionTrigger";

		public override int Version => 1;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;

		/// <summary>
		/// Ranks before HistoryEventTrigger, which shares the First priority but has Order 2.
		/// </summary>
		public override int Order => 1;

		#region Sql

		/// <summary>
		/// The CHECK range is built from start, while the primary key and the ON CONFLICT target
		/// use startdate and id. A duplicate is therefore judged on those two columns only, within
		/// one monthly child. Creation errors are swallowed, and returning NULL in a BEFORE ROW
		/// trigger skips the parent insert.
		/// </summary>
		public override string Sql =>
			@"CREATE OR REPLACE function public.historysession_insert_trigger() returns trigger
    language plpgsql
as
$$
DECLARE
	tablename varchar;
	from_date varchar;
	to_date varchar;
	texist varchar;
	own name;
BEGIN
	tablename :='historysession_' || to_char(NEW.start, 'YYYYMM');
	EXECUTE format('SELECT relname FROM pg_class where relname=%L', tablename)  INTO texist;
	IF texist IS NULL THEN
		begin
			from_date := to_char(date_trunc('month',NEW.start), 'YYYYMMDD');
			to_date :=  to_char(date_trunc('month', NEW.start)+interval '1 month', 'YYYYMMDD');

			SELECT u.usename INTO own
			 FROM pg_database d
			  JOIN pg_user u ON (d.datdba = u.usesysid)
			 WHERE d.datname = (SELECT current_database());
			EXECUTE format('CREATE TABLE IF NOT EXISTS %I (
				CONSTRAINT %I PRIMARY KEY (startdate, id),
				CHECK ( start >= %L AND start < %L )
			) INHERITS (historysession);
		    ALTER TABLE %I OWNER TO %I;
		    CREATE INDEX %I ON %I (start ASC);
		    CREATE INDEX %I ON %I (workitem);
		    CREATE INDEX %I ON %I (processingid);
			CREATE INDEX %I ON %I (minitemclass);',
						tablename, tablename||'_pk',
						from_date, to_date,
						tablename, own,
						'idx_' || tablename || '_start', tablename,
						'idx_' || tablename || '_workitem', tablename,
						'idx_' || tablename || '_processingid', tablename,
						'idx_' || tablename || '_minitemclass', tablename
							);
		exception when others then
		end;
	END IF;
	EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (startdate, id) DO NOTHING', tablename)
	USING NEW;
	RETURN NULL;
END;
	$$;";

#endregion
	}
}
