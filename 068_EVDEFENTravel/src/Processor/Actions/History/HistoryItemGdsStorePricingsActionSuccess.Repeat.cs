/*
 * Records an Info-class history event after a pricing result has been stored, the changes
 * committed and the reservation reread. Record captures the session's GDS type in the payload.
 * ShowTitle passes that type to GdsSession.PqName so the title can name what was created.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Successfull store of pricing result
    /// </summary>
    public class HistoryItemGdsStorePricingsActionSuccess :HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsStorePricingsActionSuccess()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5314;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Recording

        public static void Record(DataContext context, GdsSession gdsSession)
        {
            // GDSType is read from the session at record time, so the title can be rendered later
            // without the session.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType});
        }

        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {
            public GdsEnum Gds { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // With no payload, the enum value 0 is handed to PqName instead of a stored GDS type.
            return "Created new " + GdsSession.PqName(data?.Gds ?? 0) + " for actual pricing. Changes are committed to reservation and reservation has been reread.";
        }

        #endregion
    }
}
