/*
 * Int-backed message source filter starting at Remarks 1; default(FilterMessageSource) has no
 * name.
 */
namespace EVDEFEN.Travel.Services.Data
{
    public enum FilterMessageSource : int
    {
        Remarks = 1,

        SSR = 2,

        ZENBEVIA = 3,
    }
}
