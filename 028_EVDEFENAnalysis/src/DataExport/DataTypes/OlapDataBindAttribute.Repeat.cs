/*
 * Declares an attribute that tags a property with an export column order number, an Npgsql column
 * type and an optional length. Key flag, sign, array element type, name and retention months are
 * set through named arguments. Every constructor sets IsKey to false, so a key column has to state
 * IsKey = true explicitly.
 */
using NpgsqlTypes;
using System;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    public class OlapDataBindAttribute : Attribute
    {
        public OlapDataBindAttribute(int orderNo, NpgsqlDbType syncDbType = NpgsqlDbType.Varchar)
        {
            OrderNo = orderNo;
            SyncDbType = syncDbType;
            Length = null;
            IsKey = false;
        }

        /// <summary>
        /// The length-only form always pairs the length with Varchar.
        /// </summary>
        public OlapDataBindAttribute(int orderNo, int length)
        {
            OrderNo = orderNo;
            SyncDbType = NpgsqlDbType.Varchar;
            Length = length;
            IsKey = false;
        }

        public OlapDataBindAttribute(int orderNo, NpgsqlDbType syncDbType, int length)
        {
            OrderNo = orderNo;
            SyncDbType = syncDbType;
            Length = length;
            IsKey = false;
        }

        public string Name { get; set; }
        public int OrderNo { get; set; }
        public NpgsqlDbType SyncDbType { get; set; }
        public int? Length { get; set; }
        public bool IsKey { get; set; }
        public bool Unsigned { get; set; }
        public string ArrayType { get; set; }
        public int DataDateRetentionMonths { get; set; }
    }
}
