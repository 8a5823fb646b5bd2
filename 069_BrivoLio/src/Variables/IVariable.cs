/*
 * Describes a variable's metadata (name, source, scope, type, description, order, title, example)
 * plus the previous stage and condition types it requires.
 */
using BrivoLio.TextTemplates;

namespace BrivoLio.Variables {
  // Used for variables description with "dump-variables" command.
  public interface IVariable {
    string Name { get; }
    IVariableSource Source { get; }
    VariableScope Scope { get; }
    VariableType Type { get; }
    string Description { get; }
    string Order { get; }
    string Title { get; }
    string Example { get; }

    Type[] RequiredPreviousStageTypes {get;}
    Type[] RequiredPreviousConditionTypes { get; }

  }
}
