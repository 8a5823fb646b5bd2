/*
 * Combinable HTML style flags; Indent is 1 and TopMargin 2, so setting both gives 3.
 */
namespace BelbeRix.Html;

[Flags]
public enum StyleFlag : int
{
    None = 0,
    Indent = 1 << 0,
    TopMargin = 1 << 1
}
