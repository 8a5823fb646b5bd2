/*
 * Two MIR command kinds, named by the command text; TKPDAD is zero.
 */
namespace EVDEFEN.Travel.Processor.Actions;

public enum MirCmdTypeEnum
{
    TKPDAD,
    TKPDJD
}
