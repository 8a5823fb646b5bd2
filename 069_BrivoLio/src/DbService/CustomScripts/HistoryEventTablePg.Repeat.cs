/*
 * Installs a PL/pgSQL trigger function that routes each historyevent row into a monthly child
 * table chosen by eventtime. When the child is missing, it is created on demand with a primary
 * key, a monthly CHECK range, the database owner as its owner and six indexes. The row is then
 * copied into it.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class HistoryEventTablePg : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Postgres;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "HistoryEventTable";

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		public override int Order => 2;

		/// <summary>
		/// For an eventtime in December 2024, the table is historyevent_202412 with bounds
		/// '20241201' and '20250101'. The inner exception block discards any creation error, so a
		/// table created concurrently or a failing index does not stop the insert. ON CONFLICT (id)
		/// DO NOTHING drops duplicate ids. Returning NULL means a BEFORE row trigger keeps the row
		/// out of the parent. The gin_trgm_ops index needs the pg_trgm extension.
		/// </summary>
		public override string Sql => @"CREATE OR REPLACE FUNCTION historyevent_insert_trigger()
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
	EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (id) DO NOTHING', tablename)
	USING NEW;
	RETURN NULL;
END;
	$$
LANGUAGE plpgsql;";
	}
}
