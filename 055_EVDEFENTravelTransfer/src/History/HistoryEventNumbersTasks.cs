namespace EVDEFEN.Travel.Transfer.History
{
  /// <summary>
  /// Event numbers recorded in history entries; keep them unique and unchanged once in use.
  /// </summary>
  public static class HistoryEventNumbersTasks
  {
    /// <summary>
    /// The object was written to the database
    /// </summary>
    public const int HistoryItemWriteDataToTransfer = 2021;
    /// <summary>
    /// Records that ticket data was inserted into the ticket transfer store.
    /// </summary>
    public const int HistoryInsertTicketsDataToTransferTix = 2022;
  }
}
