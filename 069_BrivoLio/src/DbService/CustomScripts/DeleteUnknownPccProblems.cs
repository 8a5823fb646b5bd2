/*
 * Resolves active TgProblem rows of type 'UnknownPcc' whose ProblemId begins with the prefix given
 * in the statement. It sets Updated to the current time and writes a fixed note explaining the
 * automatic resolution, and other problem types or statuses are untouched.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class DeleteUnknownPccProblems:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;

    public override string Name => "DeleteUnknownPccProblems";

    public override int Version => 7;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => -1;

    public override string Sql =>
        "UPDATE TgProblem \nSET ProblemStatus='Resolved', Updated=CURRENT_TIMESTAMP, Note='The problem is automatically marked resolved after changes are made to the program code.'\nWHERE ProblemType='UnknownPcc' AND ProblemStatus='Active' and ProblemId like 'Galileo:%';";
}
