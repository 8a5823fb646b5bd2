/*
 * Drops every table that inherits from historyevent_old_parent, and then drops the parent itself.
 */
using System;
using System.Data.Common;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;
using Serilog;

namespace BrivoLio.DbService.CustomScripts;

public class HistoryPartitionPhase4Event:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "HistoryPartitionPhase4Event";

    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
    public override int Order => 100;
    public override bool RequireSuperUser => false;

    /// <summary>
    /// Each child is dropped on its own through quote_ident before the parent. CASCADE also removes
    /// objects that depend on them. Because of IF EXISTS, running the script again when the tables
    /// are already gone does nothing.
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
        WHERE parent.relname = 'historyevent_old_parent'
    LOOP
        EXECUTE 'DROP TABLE IF EXISTS ' || quote_ident(child_table) || ' CASCADE';
    END LOOP;
    
    DROP TABLE IF EXISTS historyevent_old_parent CASCADE;
END $$;";
}
