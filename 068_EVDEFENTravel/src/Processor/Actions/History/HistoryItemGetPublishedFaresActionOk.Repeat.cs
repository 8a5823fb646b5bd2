/*
 * Records an Info-class history event listing the published fares received, as an array of GdsPQ
 * price quotes. Record stores the array through FastRecord. ShowTitle gives a fixed heading, and
 * ShowDetails renders each stored quote with Display, one per line.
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
    /// Successfull get published fares operation
    /// </summary>
    public class HistoryItemGetPublishedFaresActionOk :HistoryItemBase
    {
        #region Constructors

        public HistoryItemGetPublishedFaresActionOk()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5318;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Recording

        public static void Record(DataContext context, GdsSession gdsSession, GdsPQ[] pricingResultValues )
        {
            // A null array is allowed; the details then render as null.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Values = pricingResultValues
            });
        }


        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {
            public GdsPQ[] Values { get; set; }
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The heading ends with a colon because the quote lines themselves come from
            // ShowDetails.
            return "Received published fares:";

        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Each quote is turned into text by its own Display method and joined with a fixed
            // "\r\n" rather than Environment.NewLine. For example, two quotes give two lines
            // separated by CRLF.
            return data?.Values == null ? null : string.Join("\r\n",data.Values.Select(x => x.Display()));
        }
        #endregion
    }
}
