/*
 * Records an informational history entry listing the emails and phones prepared for writing into
 * the reservation. Record stores the EmailInfo and PhoneInfo arrays without an external session
 * descriptor. ShowTitle and ShowDetails read Data back and handle three lists: EInfo and Phones,
 * which Record fills, and the Emails string array, which Record never fills but the display code
 * still reads when a stored entry has it.
 */
using System;
using System.Text;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEnterContactInfoData : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 5160;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public HistoryItemEnterContactInfoData()
            : base(5160, BrivoLio.History.WorkHistoryItemClassEnum.Info, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            BrivoLio.DataContext context,
            EVDEFEN.Travel.DataFabric.EmailInfo[] emails,
            EVDEFEN.Travel.DataFabric.PhoneInfo[] phones)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(
                context,
                5160,
                BrivoLio.History.WorkHistoryItemClassEnum.Info,
                (WebLogBase.IExternalSessionDescriptor)null,
                new HistoryItemEnterContactInfoData.Data()
                {
                    EInfo = emails,
                    Phones = phones
                }
            );
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoData.Data>(historyEvent);
            // A null array or a null Data makes the lifted comparison false, so the 'prepared'
            // title needs at least one non-empty list.
            return (data?.Emails?.Length > 0 || (data?.Phones?.Length > 0 || data?.EInfo?.Length > 0)
                ? "Contact information prepared to write to the reservation:"
                : "No contact information to write to the reservation.");
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoData.Data>(historyEvent);
            // && binds tighter than ||, so this returns null when Data is missing or when all
            // three lists are null or empty.
            if (data == null || (data.Emails == null || data.Emails.Length == 0) && (data.Phones == null || data.Phones.Length == 0) && (data.EInfo == null || data.EInfo.Length == 0))
                return (string)null;
            StringBuilder stringBuilder = new StringBuilder();
            if (data.Emails != null && data.Emails.Length != 0)
            {
                stringBuilder.AppendLine(data.Emails.Length == 1 ? "Email:" : "Emails:");
                foreach (string email in data.Emails)
                    stringBuilder.Append('\t').AppendLine(email);
            }
            else if (data.EInfo != null && data.EInfo.Length != 0)
            {
                stringBuilder.AppendLine(data.EInfo.Length == 1 ? "Email:" : "Emails:");
                foreach (EVDEFEN.Travel.DataFabric.EmailInfo eInfo in data.EInfo)
                {
                    stringBuilder.Append('\t').Append(eInfo.Email);
                    // For PaxRef 2 the line is the tab, the address and ' assigned to PAX 2',
                    // while a blank PaxRef leaves just the address.
                    if (!string.IsNullOrWhiteSpace(eInfo.PaxRef))
                        stringBuilder.Append(" assigned to PAX ").Append(eInfo.PaxRef);
                    stringBuilder.AppendLine();
                }
            }
            if (data.Phones != null && data.Phones.Length != 0)
            {
                stringBuilder.AppendLine(data.Phones.Length == 1 ? "Phone:" : "Phones:");
                foreach (EVDEFEN.Travel.DataFabric.PhoneInfo phone in data.Phones)
                    stringBuilder.Append('\t').AppendLine(((object)phone).ToString());
            }
            return stringBuilder.ToString();
        }

        public class Data
        {
            [Obsolete("Use EInfo instead")]
            public string[] Emails { get; set; }

            public EVDEFEN.Travel.DataFabric.EmailInfo[] EInfo { get; set; }

            public EVDEFEN.Travel.DataFabric.PhoneInfo[] Phones { get; set; }
        }
    }
}
