/*
 * Adds the processingid column to historysession if it is missing. It then installs the trigger
 * function that sends each row into a monthly historysession_YYYYMM child chosen by its start
 * value. A missing child is created with a key, a range check, an owner and four indexes.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class HistorySessionTablePg : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Postgres;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "HistorySessionTable";

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		public override int Order => 1;

		/// <summary>
		/// The column is added ahead of the function because children inherit the parent's columns,
		/// so the processingid index in a new child has a column to use. For a start in March 2024,
		/// the range is '20240301' to '20240401'. Creation errors are swallowed by the inner block,
		/// duplicate ids are skipped on insert, and NULL is returned so a BEFORE trigger keeps the
		/// row out of the parent.
		/// </summary>
		public override string Sql => @"alter table historysession add IF NOT EXISTS processingid uuid;

CREATE OR REPLACE FUNCTION historysession_insert_trigger()
RETURNS TRIGGER AS $$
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
				CONSTRAINT %I PRIMARY KEY (id),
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
	EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (id) DO NOTHING', tablename)
	USING NEW;
	RETURN NULL;
END;
	$$
LANGUAGE plpgsql;
";
	}
}
