/*
 * Three SSR codes an add-SSR action can write, named by the codes themselves; CKIN is zero.
 */
namespace EVDEFEN.Travel.Processor.Actions;

public enum AddSsrTypeEnum
{
    CKIN,
    SEMN,
    CLID
}
