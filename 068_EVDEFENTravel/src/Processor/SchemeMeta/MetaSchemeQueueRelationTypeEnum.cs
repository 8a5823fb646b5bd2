namespace EVDEFEN.Travel.Processor.SchemeMeta
{
	/// <summary>
	/// MoveFromQueue is 4 here but 5 in MetaSchemeOfficeRelationTypeEnum.
	/// </summary>
	public enum MetaSchemeQueueRelationTypeEnum
    {
        SourceRemove,

        SourceRead,

        Place,

        Remove,

        MoveFromQueue,

        MoveToQueue,

        ErrorQueue,
        // the names below are used by callers in this tree
        PlaceToQueue = 7,
    }
}
