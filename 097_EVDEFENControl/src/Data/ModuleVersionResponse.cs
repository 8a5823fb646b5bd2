/*
 * Holds either a versions array or an error; each constructor sets one and leaves the other null.
 */
namespace EVDEFEN.Control.Data;

public class ModuleVersionResponse
{
    public ModuleVersionResponse ( ModuleVersion[] versions ) => Versions = versions;

    public ModuleVersionResponse ( string error ) => Error = error;

    public ModuleVersion[]? Versions { get; }
    public string? Error { get; }
}
