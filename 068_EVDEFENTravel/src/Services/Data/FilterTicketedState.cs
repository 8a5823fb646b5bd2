/*
 * Int-backed ticketed-state filter with explicit values 0 to 4.
 */
namespace EVDEFEN.Travel.Services.Data
{
    public enum FilterTicketedState : int
    {
        NoMatter = 0,

        Yes = 1,

        No = 2,

        Partial = 3,

        EMD = 4
    }
}
