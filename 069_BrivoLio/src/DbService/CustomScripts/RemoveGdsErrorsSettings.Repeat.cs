/*
 * Deletes a fixed list of per-provider response-handling settings from SysSetting, in SQL Server
 * syntax, as version 1 of this script.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
    public class RemoveGdsErrorsSettings : ControlScriptBase
    {
        protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Microsoft;

        public override int Version => 1;

        public override string Name => "RemoveClientGdsErrorsSettings";

        public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;

        public override int Order => 10;

        /// <summary>
        /// Ids absent from SysSetting match nothing, so running this against a table that already
        /// lacks some or all of them deletes fewer rows and raises no error.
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
}
