/*
 * Records a vendor remark that a test run would have added without saving, for one carrier or a
 * list of carriers, and renders its title and details. The two Record overloads differ only in
 * whether CarrierCode or CarrierCodes is filled, and the other stays null. ShowTitle reads
 * whichever one is set, and ShowDetails adds a sentence chosen by the requested action ending.
 */
using System;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    public class HistoryItemWriteVendorRemarkDryRun : HistoryItemBase
    {
        public class Data
        {
            /// <summary>
            /// Set by the single-carrier overload; when present it is shown instead of
            /// CarrierCodes.
            /// </summary>
            public string CarrierCode { get; set; }
            public string[] CarrierCodes { get; set; }
            public string Text { get; set; }
            /// <summary>
            /// The requested ending; ShowDetails turns ER and E into a note that the save was not
            /// performed.
            /// </summary>
            public GdsActionEndEnum ActionEnd { get; set; }
        }

        private const int Id = 5491;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemWriteVendorRemarkDryRun() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string carrierCode, string text, GdsActionEndEnum actionEnd)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data {
                                                                        CarrierCode = carrierCode,
                                                                        Text = text,
                                                                        ActionEnd = actionEnd
                                                                    });
        }

        /// <summary>
        /// Used when several carriers share one remark text; a one-element array still renders in
        /// the singular.
        /// </summary>
        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string[] carrierCodes, string text, GdsActionEndEnum actionEnd)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data {
                                                                        CarrierCodes = carrierCodes,
                                                                        Text = text,
                                                                        ActionEnd = actionEnd
                                                                    });
        }

        /// <summary>
        /// For example, CarrierCodes {"AA", "BB"} yields "carriers 'AA, BB'", a single code in the
        /// list yields "carrier 'AA'", and missing Data yields "carrier ''".
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Same title rule as the ZENBEVIA success entry: the single CarrierCode wins over the list,
            // and the plural appears only when more than one code is given.
            return $"Test run. Vendor remark to add to the reservation for the carrier{(data?.CarrierCodes != null && data?.CarrierCodes.Length > 1 ? "s" : "")} '{data?.CarrierCode ?? (data?.CarrierCodes != null ? string.Join(", ", data.CarrierCodes) : "")}'.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // The quoted text always comes first; only ER and E add a second line, and any other
            // value throws.
            switch (data.ActionEnd)
                {
                    case GdsActionEndEnum.None:
                        return $"Vendor remark text: '{data.Text}'";
                    case GdsActionEndEnum.ER:
                        return $"Vendor remark text: '{data.Text}'\nThe test run does not allow changes to be saved. There must be a saving and re-reading of the PNR.";
                    case GdsActionEndEnum.E:
                        return $"Vendor remark text: '{data.Text}'\nThe test run does not allow changes to be saved. There must be a saving and closing of reservation.";
                    default:
                        throw new ArgumentOutOfRangeException();
                }
        }
    }
}
