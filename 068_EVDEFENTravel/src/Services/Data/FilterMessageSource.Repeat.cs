/*
 * Message source filter numbered from 1, so the default value 0 matches no member.
 */
namespace EVDEFEN.Travel.Services.Data;

public enum FilterMessageSource
{
    Remarks = 1,

    SSR = 2,

    ZENBEVIA = 3
}
