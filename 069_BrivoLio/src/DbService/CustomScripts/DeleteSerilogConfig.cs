/*
 * Deletes TgConfiguration rows whose Name starts with 'SerilogConfig' followed by at least one
 * more character. In LIKE the underscore is itself a single-character wildcard, so it matches any
 * character at that position.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class DeleteSerilogConfig: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;
        
    public override string Name => "DeleteSerilogConfig";
    public override int Version => -1;
    public override string Sql => "delete from TgConfiguration where Name like 'SerilogConfig_%';";
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
    public override int Order => 1;
}
