/*
 * Three-state filter: NoMatter 0, the default, then Yes 1 and No 2.
 */
namespace EVDEFEN.Travel.Services.Data;

public enum Logical3State
{
    NoMatter = 0,
    Yes = 1,
    No = 2
}
