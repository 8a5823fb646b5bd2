/*
 * Defines an attribute that gives a property its export column order, Npgsql type and optional
 * length. Name, key flag, sign, array element type and retention months are left for named
 * arguments. Named arguments are applied after the constructor, so IsKey = true overrides the
 * false each constructor writes.
 */
using NpgsqlTypes;
using System;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    public class OlapDataBindAttribute : Attribute
    {
        /// <summary>
        /// With only an order number, the column is Varchar with a null length.
        /// </summary>
        public OlapDataBindAttribute(int orderNo, NpgsqlDbType syncDbType = NpgsqlDbType.Varchar)
        {
            OrderNo = orderNo;
            SyncDbType = syncDbType;
            Length = null;
            IsKey = false;
        }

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
