/*
 * An MSSQL control script, version 1 at Latest priority with order 1, that clears DigitCode on
 * every Carrier row whose Code is in the listed set. Running it again leaves the same result.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class RemoveOldCarrierDigitCodes : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSQL;
    public override string Name => "RemoveOldCarrierDigitCodes";
    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 1;
    public override string Sql => @"update Carrier set DigitCode = NULL where Code in (
'Z5','NW','YT','GC','LK','LB','WL','WT','KD','KW','5K','2N','ZC','QM','GN','7N','YE','3G','K8','5L','IP','QQ','J3',
'GO','YQ','VP','NV','KV','EJ','R9','K9','3D','Z4','CS','K5','M8','MZ','T4','BO','DB','8I','CW','8B','XT','CH','TE',
'H4','RV','U7','O9','XS','50','CB','YS','BH'
);";
}
