/*
 * Installs the PostgreSQL trigger function that sends each historyevent insert to a monthly child
 * table, which it creates when the table is missing.
 */
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class HistoryEventTablePg : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "HistoryEventTable";

    public override int Version => -1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 2;

    /// <summary>
    /// The child name comes from NEW.eventtime in the form historyevent_YYYYMM. When pg_class has
    /// no such table, the function creates it with the month-range check, a (sessionstartdate, id)
    /// primary key, the database owner as owner, and six indexes. Any error in that block is
    /// swallowed, for example when another session created the table first. The row is then
    /// inserted with ON CONFLICT DO NOTHING. Returning NULL keeps the row out of the parent if the
    /// trigger runs BEFORE. The gin_trgm_ops index needs the pg_trgm extension.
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
	$$
LANGUAGE plpgsql;";
}
