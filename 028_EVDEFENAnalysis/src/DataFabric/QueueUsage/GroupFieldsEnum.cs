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
    }
}
