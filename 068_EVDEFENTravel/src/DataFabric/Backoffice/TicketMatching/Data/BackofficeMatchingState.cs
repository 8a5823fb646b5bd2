/*
 * Lists the states of a backoffice ticket-matching attempt. Undefined is the zero default, and
 * numbering runs unbroken from Failed at 5 to Ignored at 10, so no two members share a value.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

public enum BackofficeMatchingState
{
    Undefined = default,

    [Description(@"Сопоставление")]
    InProcess,

    [Description(@"Сопоставлен")]
    Matched,

    [Description(@"Не Сопоставлен")]
    NotMatched,

    [Description(@"Не найден")]
    NotFound,

    [Description(@"Не сопоставлен из-за ошибки")]
    Failed,
    // the names below are used by callers in this tree
    ManuallyMatched = 6,
    Automatic = 7,
    Mismatch = 8,
    GdsError = 9,
    Ignored = 10,
}
