/*
 * Grouping choices Scheme and Gds get implicit values 0 and 1.
 */
using System.Linq.Expressions;

namespace EVDEFEN.Analysis.DataFabric.Optimization
{
    public enum GroupFieldsEnum
    {
        Scheme,
        Gds,
    }
}
