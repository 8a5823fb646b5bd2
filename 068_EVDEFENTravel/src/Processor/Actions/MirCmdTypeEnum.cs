/*
 * Two command type names: TKPDAD is 0 and TKPDJD is 1.
 */
namespace EVDEFEN.Travel.Processor.Actions;

public enum MirCmdTypeEnum
{
    TKPDAD,

    TKPDJD,
}
