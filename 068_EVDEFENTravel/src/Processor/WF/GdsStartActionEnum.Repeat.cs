/*
 * Byte-sized start-action flags: issue a ticket, send email, skip requesting a new price quote,
 * and stop the optimisation scenario. They use the top four bits, 16 to 128, so all four together
 * make 240, which still fits in a byte; None (zero) means do nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.WF;

[Flags, SuppressMessage(@"ReSharper", @"BadControlBracesLineBreaks")]
public enum GdsStartActionEnum : byte
{
    [Description(@"Ничего не делать")]
    None = 0,
    [Description(@"Выписать билет"), Browsable(false)]
    IssueTicket = 1 << 4,
    [Description(@"Отправить Email"), Browsable(false)]
    Email = 1 << 5,
    [Description(@"Не запрашивать новую ПК"), Browsable(false)]
    NoNewPQ = 1 << 6,
    [Description(@"Прекратить исполнение сценария оптимизации"), Browsable(false)]
    StopProcess = 1 << 7,
}
