/*
 * Deletes a fixed set of response-handling entries from SysSetting on SQL Server.
 */
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class RemoveGdsErrorsSettings : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.MSSql;

    /// <summary>
    /// The script's Name differs from the class name, so anything that looks the script up by Name
    /// must use this string.
    /// </summary>
    public override string Name => "RemoveClientGdsErrorsSettings";

    public override int Version => 1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;

    public override int Order => 10;

    /// <summary>
    /// Ids that are not present are ignored, so running the script again deletes nothing more.
    /// </summary>
    public override string Sql => @"delete from SysSetting
where id in ('AMADEUSRESPONSESTOCOMPLETESTOP', 'AMADEUSRESPONSESNOREPEATCUSTOMRESPONSES',
'AMADEUSRESPONSESTOIMMEDIATELYREPEAT', 'AMADEUSRESPONSESTOREPEAT', 'AMADEUSRESPONSESTOSTOPANDREPEAT',
'GALILEORESPONSESNOREPEATCUSTOMRESPONSES', 'GALILEORESPONSESTOSTOPANDREPEAT',
'SABRERESPONSESTOCOMPLETESTOP', 'SABRERESPONSESNOREPEATCUSTOMRESPONSES', 'SABRERESPONSESTOIMMEDIATELYREPEAT',
'SABRERESPONSESTOREPEAT', 'SABRERESPONSESTOSTOPANDREPEAT', 
'TRAVELPORTRESPONSESTOCOMPLETESTOP', 'TRAVELPORTRESPONSESNOREPEATCUSTOMRESPONSES', 'TRAVELPORTRESPONSESTOREPEAT',
'TRAVELPORTREPEATWITHDELAYCUSTOMRESPONSES', 'TRAVELPORTRESPONSESTOSTOPANDREPEAT');";
}
