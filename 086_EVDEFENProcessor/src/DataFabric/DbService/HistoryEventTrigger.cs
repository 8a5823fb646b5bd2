/*
 * Defines a PostgreSQL trigger function that sends each row inserted into historyevent to a
 * monthly child table chosen from its eventtime. On first use it creates that child table with its
 * key and indexes. This script does not include a CREATE TRIGGER statement to attach the function.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Processor.DataFabric.DbService
{
	public class HistoryEventTrigger
		: ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

		public override string Name => "HistoryEventTrigger";

		public override int Version => 1;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;

		public override int Order => 2;

		#region Sql

		/// <summary>
		/// For an eventtime in December, the CHECK range runs from the first of December up to, but
		/// not including, the first of the next January. The child inherits historyevent and is
		/// owned by the database owner. Any error while creating it is swallowed, so the insert
		/// still runs. ON CONFLICT silently drops a duplicate (sessionstartdate, id) within that
		/// child. In a BEFORE ROW trigger, returning NULL keeps the row out of the parent.
		/// </summary>
		public override string Sql =>
			@"create or replace function public.historyevent_insert_trigger() returns trigger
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
				CONSTRAINT %I PRIMARY KEY (sessionstartdate, id),
				CHECK ( eventtime >= %L AND eventtime < %L )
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
	EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (sessionstartdate, id) DO NOTHING', tablename)
	USING NEW;
	RETURN NULL;
END;
	$$;";

		#endregion
	}
}
