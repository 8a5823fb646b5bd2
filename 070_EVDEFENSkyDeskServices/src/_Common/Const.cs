/*
 * Culture name constants for British and United States English.
 */
namespace EVDEFEN.SkyDesk.Services._Common
{
    public struct Const
    {
        public const string DefaultCulture      = "en-GB";
        public const string UnitedStatesCulture = "en-US";
    }
}
