/*
 * Explicit values 0 to 4; Deleted is 0, so it is the default.
 */
namespace EVDEFEN.Travel.Services.Schemes.Data
{
    public enum SchemeVersionState : int
    {
        Deleted = 0,
        Old = 1,
        Draft = 2,
        Disabled = 3,
        Active = 4,
    }
}
