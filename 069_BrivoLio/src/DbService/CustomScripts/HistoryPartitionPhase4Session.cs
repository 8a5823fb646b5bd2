/*
 * Drops every table that inherits from historysession_old_parent, and then drops that parent.
 */
using System;
using System.Data.Common;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;
using Serilog;

namespace BrivoLio.DbService.CustomScripts;

public class HistoryPartitionPhase4Session:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "HistoryPartitionPhase4Session";

    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
    public override int Order => 110;
    public override bool RequireSuperUser => false;

    /// <summary>
    /// The children are found through pg_inherits and dropped one at a time with quote_ident, and
    /// then the parent is dropped. CASCADE removes objects that depend on them, and IF EXISTS lets
    /// a later run pass without error.
    /// </summary>
    public override string Sql => @"DO $$
DECLARE
    child_table text;
BEGIN
    FOR child_table IN 
        SELECT c.relname::text
        FROM pg_class c
        JOIN pg_inherits i ON c.oid = i.inhrelid
        JOIN pg_class parent ON i.inhparent = parent.oid
        WHERE parent.relname = 'historysession_old_parent'
    LOOP
        EXECUTE 'DROP TABLE IF EXISTS ' || quote_ident(child_table) || ' CASCADE';
    END LOOP;
    
    DROP TABLE IF EXISTS historysession_old_parent CASCADE;
END $$;";
}
