/*
 * Simple is 0, Gds is 1, Custom is set to 3, and no member has 2.
 */
namespace EVDEFEN.Travel.Variables
{
    public enum SegmentOutFormatEnum : int
    {
        Simple, Gds, Custom = 3
    }
}
