using System;
using ClickHouse.Ado;

namespace EVDEFEN.Analysis.DataFabric
{
    /// <summary>
    /// Names one field to group the Y axis by, with an optional cap on how many top values to keep.
    /// </summary>
    public class YGroup<TFieldsEnum> : IYGroup
        where TFieldsEnum : Enum
    {
        /// <summary>
        /// Private so instances come only from GetGroupForField.
        /// </summary>
        private YGroup(TFieldsEnum sourceField, int? topCount = null)
        {
            Field = sourceField;
            TopCount = topCount;
        }

        public TFieldsEnum Field { get; }

        public int? TopCount { get; }

        public static YGroup<TFieldsEnum> GetGroupForField(TFieldsEnum sourceField, int? topCount = null) =>
            new(sourceField, topCount);

        /// <summary>
        /// The enum member name, not a column name; each source maps it to its own column.
        /// </summary>
        public string FieldName => Field.ToString();
    }
}
