/*
 * Behaviour on an ambiguous comparison: accept and continue, fail so a more exact comparison is
 * tried, or stop fatally.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

public enum AmbiguousBehaviourEnum
{
    [Description("ОК и продолжить сравнение")]
    Ok,

    [Description("Неудача и попробовать более точное сравнение")]
    Fail,

    [Description("Фатальная Ошибка")]
    Fatal,
}
