/*
 * Renames stored values in two tables: incident rows typed 'UnknownRfics' become 'UnknownRfisc',
 * and incidentdata keys 'Rfics' become 'Rfisc'. Rows already holding the new values are not
 * matched.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class Bug14554RficsToRfisc: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;
    public override string Name => "Fix for Bug #14554";

    public override int Version => 1;
    public override string Sql =>
        "update incident\nset incidenttype = 'UnknownRfisc'\nwhere incidenttype = 'UnknownRfics';\n\nupdate incidentdata\nset datakey = 'Rfisc'\nwhere datakey = 'Rfics';";

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;

    public override int Order => 1;
}
