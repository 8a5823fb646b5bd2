/*
 * Single-member enum: Scheme, with value 0, is the only grouping choice.
 */
using System.Linq.Expressions;

namespace EVDEFEN.Analysis.DataFabric.GdsObjectsProcessed
{
    public enum GroupFieldsEnum
    {
        Scheme
    }
}
