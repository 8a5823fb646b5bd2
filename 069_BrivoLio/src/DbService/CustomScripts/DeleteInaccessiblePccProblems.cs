/*
 * Marks every active TgProblem of type 'InaccessiblePcc' as resolved and stamps Updated with the
 * server's current time. The rows are updated, not deleted, and problems in any other status are
 * untouched.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class DeleteInaccessiblePccProblems:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;

    public override string Name => "DeleteInaccessiblePccProblems";

    public override int Version => -1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => 10;

    public override string Sql =>
        "UPDATE TgProblem SET ProblemStatus='Resolved', Updated=CURRENT_TIMESTAMP WHERE ProblemType='InaccessiblePcc' AND ProblemStatus='Active';";
}
