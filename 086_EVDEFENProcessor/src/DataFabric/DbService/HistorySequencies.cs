/*
 * Resets the id sequences of historysession and historyevent past the highest id found in each
 * table, its inheriting children and its _old_parent table.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Processor.DataFabric.DbService
{
	public class HistorySequencies
		: ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

		public override string Name => "HistorySequencies";

		public override int Version => 3;

		public override bool Disabled => true;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;

		public override int Order => 20;
		public override int CommandTimeout => 600;

#region Sql

		/// <summary>
		/// With is_called true, the next nextval returns MAX(id)+1. When every table is empty,
		/// COALESCE sets the value to 1, so the first new id is 2.
		/// </summary>
		public override string Sql =>
			@"SELECT setval(
    pg_get_serial_sequence('historysession', 'id')::regclass,
    COALESCE(
        (SELECT MAX(id) FROM (
            SELECT id FROM historysession
            UNION ALL
            SELECT id FROM historysession_old_parent
        ) AS all_ids),
        1
    ),
    true
);

SELECT setval(
    pg_get_serial_sequence('historyevent', 'id')::regclass,
    COALESCE(
        (SELECT MAX(id) FROM (
            SELECT id FROM historyevent
            UNION ALL
            SELECT id FROM historyevent_old_parent
        ) AS all_ids),
        1
    ),
    true
);";

#endregion
	}
}
