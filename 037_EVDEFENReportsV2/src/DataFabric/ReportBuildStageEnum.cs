namespace EVDEFEN.Reports.V2.DataFabric
{
    /// <summary>
    /// Stages a report run moves through, in order, from building to completion.
    /// </summary>
    public enum ReportBuildStageEnum
    {
        Building = 0, //Generating the report
        Delivery = 1, //Delivering all requested files
        AllDone = 2   //Done
    }
}
