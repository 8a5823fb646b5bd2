/*
 * Records the start of a profit check with the scheme's name, version and guid and the instance's
 * profit check date. When the history is shown, that payload becomes the title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemCheckProfitStart : HistoryItemBase
{
    public class Data
    {
        public required string SchemeName { get; set; }

        public int SchemeVersion { get; set; }

        public Guid SchemeGuid { get; set; }

        public DateTime? ProfitCheckDate { get; set; }
    }

    #region Static

    private const int Id = 1097;
    private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)50;

    /// <summary>
    /// Only ProfitCheckDate is read from the instance; the scheme identity comes from the scheme
    /// argument. No session descriptor is passed.
    /// </summary>
    public static void Record(DataContext context, SchemeInstance instance, Scheme scheme)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            SchemeName = scheme.Name,
            SchemeVersion = scheme.VersionNumber,
            SchemeGuid = scheme.SchemeGuid,
            ProfitCheckDate = instance.ProfitCheckDate
        });
    }

    #endregion

    public HistoryItemCheckProfitStart() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The date wording is used only when a payload exists and ProfitCheckDate has a value. The
        // value is formatted with a UTC suffix, with no time-zone conversion here.
        return data?.ProfitCheckDate is DateTime profitCheckDate
            ? $"The profit check has been started according to the previously set check date: {profitCheckDate:yyyy-MM-dd HH:mm} UTC"
            : $"The profit check has been started";
    }
}
