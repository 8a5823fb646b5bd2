/*
 * Records an informational history entry listing the email and phone strings that were written to
 * the reservation, and formats them for display. Record stores both arrays without a session
 * descriptor. ShowTitle and ShowDetails apply the same non-empty test, so a details text exists
 * exactly when the title announces written data.
 */
using System.Text;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEnterContactInfoWrittenData : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 5161;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public HistoryItemEnterContactInfoWrittenData()
            : base(5161, BrivoLio.History.WorkHistoryItemClassEnum.Info, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
          BrivoLio.DataContext context,
          string[] emails,
          string[] phones)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(
                context,
                5161,
                BrivoLio.History.WorkHistoryItemClassEnum.Info,
                (WebLogBase.IExternalSessionDescriptor)null,
                new HistoryItemEnterContactInfoWrittenData.Data()
                {
                    Emails = emails,
                    Phones = phones
                }
            );
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoWrittenData.Data>(historyEvent);
            // Lifted comparisons on null arrays are false, so null and empty lists both lead to
            // the 'No contact information' title.
            return (data?.Emails?.Length > 0 || data?.Phones?.Length > 0)
                ? "Contact information written to the reservation:"
                : "No contact information to write to the reservation.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoWrittenData.Data>(historyEvent);
            if (data?.Emails?.Length > 0 || data?.Phones?.Length > 0)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Equivalent to Emails being non-null and non-empty, so either list may be empty
                // while the other is still printed.
                if ((data.Emails != null ? (data.Emails.Length != 0 ? 1 : 0) : 0) != 0)
                {
                    // The header follows the count: one entry gives 'Email:', two or more give
                    // 'Emails:', and each address goes on its own tab-indented line.
                    stringBuilder.AppendLine(data.Emails.Length == 1 ? "Email:" : "Emails:");
                    foreach (string email in data.Emails)
                        stringBuilder.Append('\t').AppendLine(email);
                }
                if ((data.Phones != null ? (data.Phones.Length != 0 ? 1 : 0) : 0) != 0)
                {
                    stringBuilder.AppendLine(data.Phones.Length == 1 ? "Phone:" : "Phones:");
                    // Phones are stored as plain strings, so each line shows the text exactly as
                    // it was passed to Record.
                    foreach (string phone in data.Phones)
                        stringBuilder.Append('\t').AppendLine(phone);
                }
                return stringBuilder.ToString();
            }
            // A null Data or two empty lists give no details text.
            return (string)null;
        }

        public class Data
        {
            public string[] Emails { get; set; }

            public string[] Phones { get; set; }
        }
    }
}
