using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Indicates successfull dry run for "minimal value" mode of TS Get Better Value
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="GdsGetBetterValueActionDryRun"/>
    /// </remarks>
    public class HistoryItemGdsGetBetterValueActionDryRun :HistoryItemBase
    {
        #region Constructors

        /// <summary>
        /// Entries are created through the static Record method; this constructor only fixes id and
        /// class.
        /// </summary>
        public HistoryItemGdsGetBetterValueActionDryRun()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        /// <summary>
        /// Stored history refers to entries by this id, so it must stay unique and unchanged.
        /// </summary>
        private const int Id = 5151;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Recording

        public static void Record(DataContext context, GdsSession gdsSession)
        {
            // No parameters are kept; the entry alone marks a test run that changed nothing.
            FastRecord(context, Id, ItemClass, gdsSession, new Data {  });
        }

        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is fixed text because the payload holds nothing to show.
            return "Only testing, no real improvement.";
        }

        #endregion
    }
}
