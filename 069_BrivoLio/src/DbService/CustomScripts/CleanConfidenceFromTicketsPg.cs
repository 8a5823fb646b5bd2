/*
 * Sets confidentdata to NULL on gdsticket rows whose issueddate has date parts 'h', 'm' and 's'
 * all equal to zero. Rows with any nonzero part, or with confidentdata already null, are left
 * alone.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class CleanConfidenceFromTicketsPg: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
    public override string Name => "GdsTicket_DropConfidence";
    public override int Version => -1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => 4;

    public override string Sql =>
        "update gdsticket\nset confidentdata=NULL\nwhere confidentdata is not null\n  and date_part('h', issueddate)=0\n  and date_part('m', issueddate)=0\n  and date_part('s', issueddate)=0";
}
