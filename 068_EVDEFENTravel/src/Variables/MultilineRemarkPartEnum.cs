/*
 * Chooses all, the first, or the last part; values 0 to 2.
 */
namespace EVDEFEN.Travel.Variables
{
    public enum MultilineRemarkPartEnum : int
    {
        All,
        FirstOne,
        LastOne
    }
}
