/*
 * Combinable bit flags for history HTML styles, each named value holding one distinct power of
 * two.
 */
using System;

namespace BelbeRix.HtmlHistory
{
    [Flags]
    public enum HistoryHtmlStyleEnum
    {
        None = 0,
        MonoType = 1,
        Muted = 2,
        MonoTypeError = 4,
        MonoTypeErrorSoap = 8,
        Important = 16,
        Lighter = 32,
        Highlighted = 64,
        GdsText = 128
    }
}
