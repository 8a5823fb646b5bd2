/*
 * Single-member enum; PNR is 0, so it is also the default value.
 */
namespace BrivoLio.TextTemplates;

public enum VariableTypeEnum
{
    PNR
}
