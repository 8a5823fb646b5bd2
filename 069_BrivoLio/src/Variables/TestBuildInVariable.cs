/*
 * Defines a string variable named TestBuildInVariable with undefined scope, backed by an
 * empty-string DefaultStringVariableSource that TestSource returns typed, throwing when Source is
 * null.
 */
namespace BrivoLio.Variables;

public class TestBuildInVariable :BuildInVariableBase
{
  public TestBuildInVariable() : base("TestBuildInVariable", new DefaultStringVariableSource(""), BrivoLio.TextTemplates.VariableScope.Undefined, VariableType.String)
  {
  }

  public DefaultStringVariableSource TestSource => (DefaultStringVariableSource) (Source??throw new InvalidOperationException("TestSource cannot be null"));
  public override string Description { get; } = "Test BuildIn variable";
}
