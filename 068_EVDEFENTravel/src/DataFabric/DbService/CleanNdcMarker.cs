/*
 * Control script that runs an immediate PostgreSQL update on gdsbooking, turning every row whose
 * ndcmarker holds the text 'false' into a row with a null marker and ndc set to false.
 */
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService
{
    public class CleanNdcMarker : ControlScriptBase
    {

        protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

        public override string Name => "CleanNdcMarker";

        public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Immediate;

        public override int Version => -1;

        public override int Order => 1;

        public override string Sql => @"UPDATE gdsbooking
	SET ndcmarker=null, ndc=false
	WHERE ndcmarker='false'";

    }
}
