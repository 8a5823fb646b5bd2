namespace EVDEFEN.Analysis.DataFabric.QueueUsage
{
    using System;

    /// <summary>
    /// Queue usage grouping fields; integer values follow declaration order, so append only.
    /// </summary>
    public enum GroupFieldsEnum
    {
        Scheme,
        SchemeId,
        Type,
        QueueNumber,
        QueueCategory,
        OfficeId,
        // the names below are used by callers in this tree
        PCC = 6,
        Queue = 7,
    }
}
