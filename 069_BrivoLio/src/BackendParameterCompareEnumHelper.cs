/*
 * Turns comparison operators into SQL operator text and separates filtering operators from
 * ordering and paging ones. ToSQL returns the operator token plus a flag asking the caller to add
 * an OR NULL test or a zero check.
 */
using System;
using System.Linq;

namespace BrivoLio
{
    public static class BackendParameterCompareEnumHelper
    {
        /// <summary>
        /// Ordering, Top and Skip values control sorting and paging, so IsWhereOp reports them as
        /// not being WHERE conditions.
        /// </summary>
        public static readonly BackendParameterCompareEnum[] NonWhereOps =
        {
            BackendParameterCompareEnum.Order, BackendParameterCompareEnum.OrderNullsFirst, BackendParameterCompareEnum.OrderNullsLast,
            BackendParameterCompareEnum.DictionaryOrder, BackendParameterCompareEnum.Top, BackendParameterCompareEnum.Skip,
        };

        public static bool IsWhereOp(this BackendParameterCompareEnum e)
        {
            return NonWhereOps.All(o => o != e);
        }

        public static string ToSQL(this BackendParameterCompareEnum e, out BackendParameterCompareExEnum exParam)
        {            
            // Reset first so every plain operator reports None; only the OrNull and bit cases
            // overwrite it.
            exParam = BackendParameterCompareExEnum.None;
            switch (e)
            {
                case BackendParameterCompareEnum.EQ: return "=";
                case BackendParameterCompareEnum.NEQ: return "<>";
                case BackendParameterCompareEnum.GT: return ">";
                case BackendParameterCompareEnum.GTOrNull: exParam = BackendParameterCompareExEnum.OrNull; return ">";
                case BackendParameterCompareEnum.GE: return ">=";
                case BackendParameterCompareEnum.GEOrNull: exParam = BackendParameterCompareExEnum.OrNull; return ">=";
                case BackendParameterCompareEnum.LT: return "<";
                case BackendParameterCompareEnum.LTOrNull: exParam = BackendParameterCompareExEnum.OrNull; return "<";
                case BackendParameterCompareEnum.LE: return "<=";
                case BackendParameterCompareEnum.LEOrNull: exParam = BackendParameterCompareExEnum.OrNull; return "<=";
                // Word operators are padded with spaces, while symbol operators such as = are not.
                case BackendParameterCompareEnum.Like: return " LIKE ";
                case BackendParameterCompareEnum.ILike: return " ILIKE ";
                case BackendParameterCompareEnum.NotLike: return " NOT LIKE ";
                case BackendParameterCompareEnum.NotLikeOrNull: exParam = BackendParameterCompareExEnum.OrNull; return " NOT LIKE ";
                // Both bit cases return the bitwise AND operator, and the flag tells whether the
                // masked result must be non-zero or zero.
                case BackendParameterCompareEnum.BitExists: exParam = BackendParameterCompareExEnum.IsNotZero; return "&";
                case BackendParameterCompareEnum.BitNotExists: exParam = BackendParameterCompareExEnum.IsZero; return "&";
                default:
                    // Any value without a case throws, including the ordering and paging values.
                    throw new NotSupportedException($"Unsupported operation \"{e}\"");
            }
        }
    }
}
