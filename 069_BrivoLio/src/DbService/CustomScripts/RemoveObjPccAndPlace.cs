/*
 * Deletes the OBJECTPCC office entry and the place with IATA code OBJ.
 */
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class RemoveObjPccAndPlace : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.MSSql;

    public override string Name => "RemoveObjPccAndPlace"; 

    public override int Version => -1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;
    public override int Order => 0;

    /// <summary>
    /// The two deletes are independent. A row that is already gone makes its statement affect zero
    /// rows.
    /// </summary>
    public override string Sql => @"DELETE FROM GdsOfficeInfo WHERE Pcc='OBJECTPCC';
DELETE FROM place WHERE IataCode = 'OBJ';";
}
