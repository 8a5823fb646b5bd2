/*
 * Int-backed three-state choice in which NoMatter, at 0, is the default value.
 */
namespace EVDEFEN.Travel.Services.Data
{
    public enum Logical3State : int
    {
        NoMatter = 0,

        Yes = 1,

        No = 2,
    }
}
