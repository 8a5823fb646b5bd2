/*
 * Changes every pcc value in gdsofficeinfo to upper case.
 */
using System.Data.Common;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class OfficePnrToUpperCase : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "OfficePnrToUpperCase";

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;

    public override int Version => -1;

    public override int Order => 1;

    /// <summary>
    /// Rows that are already upper case stay the same, so running the script again changes nothing.
    /// </summary>
    public override string Sql => @"UPDATE gdsofficeinfo SET pcc=UPPER(pcc);";
}
