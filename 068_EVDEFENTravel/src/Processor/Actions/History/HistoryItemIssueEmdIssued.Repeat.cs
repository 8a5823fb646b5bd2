/*
 * Records an Info-class history event listing the EMD numbers that were issued for optional
 * services. Record collects the non-blank, distinct EmdNumbersString values from the services into
 * the payload. ShowTitle is a fixed heading, and ShowDetails lists the stored numbers one per
 * line.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Successfull issue EMD
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="IssueEmdActionOk"/>
    /// </remarks>
    public class HistoryItemIssueEmdIssued :HistoryItemBase
    {
        #region Constructors

        public HistoryItemIssueEmdIssued()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5267;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Recording

        public static void Record(DataContext context, GdsOptionalService[] services)
        {
            // No session is passed, so the event is not tied to a GDS session. Blank strings are
            // dropped and duplicates are removed, keeping the order of first appearance. For
            // example, "111", "", "111", "222" becomes ["111", "222"]. A null services array
            // stores null.
            FastRecord(context, Id, ItemClass, null, new Data {EmdNumbers = services!=null ? services.Where(x => !string.IsNullOrWhiteSpace(x.EmdNumbersString)).Select(x => x.EmdNumbersString).Distinct().ToArray() : null });
        }

        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {

            public string[] EmdNumbers { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Issued EMD numbers:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            // This covers both a missing payload and a null services array at record time.
            if (data?.EmdNumbers == null)
                return null;

            // The numbers are joined with "\n", so one number appears per line.
            return string.Join("\n", data.EmdNumbers);
        }

        #endregion
    }
}
