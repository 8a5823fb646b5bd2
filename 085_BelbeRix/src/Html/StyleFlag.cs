/*
 * Combinable bit flags for indent and top margin styling.
 */
using System;

namespace BelbeRix.Html
{
    [Flags]
    public enum StyleFlag
    {
        None = 0,
        Indent = 1,
        TopMargin = 2,
    }
}
