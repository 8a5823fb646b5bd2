/*
 * Control script that, at immediate priority and order 100, deletes from the PostgreSQL
 * taskinstance table every row whose parentid names the ticket-validity-date task type and whose
 * queuepriority is Normal.
 */
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService
{
    public class DeleteErroneousTasks : ControlScriptBase
    {
        protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

        public override string Name => "DeleteErroneousTasks";

        public override int Version => -1;

        public override string Sql => @"delete from taskinstance
where parentid='EVDEFEN.Travel.Tasks.CalculateTicketValidityDateTask, EVDEFEN.Travel' and queuepriority='Normal'";

        public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Immediate;

        public override int Order => 100;
    }
}
