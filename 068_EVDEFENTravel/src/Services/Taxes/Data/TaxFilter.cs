/*
 * Three filter modes with explicit values; All, at 0, is the default.
 */
namespace EVDEFEN.Travel.Services.Taxes.Data
{
    public enum TaxFilter : int
    {
        All = 0,

        NotEmpty = 1,

        Empty = 2,
    }
}
