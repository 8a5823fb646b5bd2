using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Mode of a session function. Only CommitChanges is browsable.
/// </summary>
[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum GdsFunctionTypeEnum
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Нет изменении, без коммита"), Browsable(false)]
    NoBookingChanges,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Инициация изменении, без коммита"), Browsable(false)]
    ChangeBooking,

    [Description(@"Сохранить изменения")]
    CommitChanges,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Отменить все изменении, без коммита"), Browsable(false)]
    ResetChanges,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Инициация изменении, с последующим коммитом"), Browsable(false)]
    ChangeWithPossibleAutoCommit,
}
