/*
 * Records an Info-class history event when the reservation's monetary value does not allow the
 * reservation to be changed. Record stores the MoneyValue passed in, and ShowTitle places that
 * value, formatted with ToMoneyString, inside a fixed sentence.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Indicates that value of reservation is not suitable to perform tsgetbestfare
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="GdsGetBetterValueActionBadValue"/>
    /// </remarks>
    public class HistoryItemGdsGetBetterValueActionBadValue :HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsGetBetterValueActionBadValue()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5150;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Recording

        public static void Record(DataContext context, GdsSession gdsSession, MoneyValue value)
        {
            // A null value is stored as it is; the title then shows "none" in its place.
            FastRecord(context, Id, ItemClass, gdsSession, new Data {Value = value });
        }

        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {

            public MoneyValue Value { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A null Value gives "Reservation value (none) does not allow to change reservation.".
            // Only Value is null-checked here, not the payload itself.
            return "Reservation value (" + (data.Value?.ToMoneyString() ?? "none") + ") does not allow to change reservation.";
        }

        #endregion
    }
}
