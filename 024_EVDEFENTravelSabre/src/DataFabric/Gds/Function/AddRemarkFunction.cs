/*
 * Adds remarks, a form of payment or a future queue placement to a booking through Sabre's
 * AddRemarkLLSRQ service. Each entry method first resets the private fields that describe the
 * request and then calls CallAsync, whose base calls CallServiceAsync to build the request from
 * those fields alone. Because the fields are shared state, calls on one instance must not overlap.
 * GetErrorText and AnalyzeError read errors from ApplicationResults and retry "RESTRICTED" replies
 * only for card and form-of-payment calls. Every entry method returns true when a reply came back
 * and false otherwise.
 */
using System;
using System.Xml.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class AddRemarkFunction : SabreFunctionBase<AddRemarkRS>
    {
        private string[] _preparedText;
        private AddRemarkRQRemarkInfoRemarkType _remarkType;
        private VCard.CardBase _card;
        private string _fop;
        private GdsQueuePlacementId _future;
        /// <summary>
        /// Retry counter for "RESTRICTED" replies. Entry methods set it to 0 to allow three retries
        /// or to 10 to allow none.
        /// </summary>
        private int _runCount;
        private string _creditCardAuthCode;

        public AddRemarkFunction(SabreSession session)
            : base("AddRemarkRQ", "AddRemarkLLSRQ", GdsFunctionTypeEnum.AddRemark, session, GdsBookingPartEnum.Remark)
        {
        }

        protected override Task<AddRemarkRS> CallServiceAsync(DataContext context)
        {
            // The Specified flags follow the XmlSerializer convention: unless they are true, the
            // ReturnHostCommand and TimeStamp values are not written into the request.
            var input = new AddRemarkRQ
            {
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true,
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true
            };
            var remarkInfo = new AddRemarkRQRemarkInfo();
            // Text remarks are added whenever present and can sit alongside one of the branches
            // below. Of card, plain FOP and future placement, only the first that applies is used,
            // in that order.
            if (_preparedText != null)
            {
                remarkInfo.Remark = new AddRemarkRQRemarkInfoRemark[_preparedText.Length];
                for (int i = 0; i < _preparedText.Length; i++)
                {
                    // Each chunk is uppercased and becomes its own remark of the same type.
                    var r = new AddRemarkRQRemarkInfoRemark
                    {
                        Text = _preparedText[i].ToUpperInvariant(),
                        Type = _remarkType
                    };
                    remarkInfo.Remark[i] = r;
                }
            }
            if (_card != null)
            {
                // The expiry is sent as a four-digit year, a dash and a two-digit month, so month
                // 3 appears as "03" after the year. The manual approval code is sent as given, and
                // it may be null.
                remarkInfo.FOP_Remark = new AddRemarkRQRemarkInfoFOP_Remark
                {
                    CC_Info = new AddRemarkRQRemarkInfoFOP_RemarkCC_Info
                    {
                        PaymentCard = new AddRemarkRQRemarkInfoFOP_RemarkCC_InfoPaymentCard
                        {
                            Code = _card.GdsCardType,
                            Number = _card.CardNumber,
                            ExpireDate = String.Format("{0:0000}-{1:00}", _card.ExpYear, _card.ExpMonth),
                            ManualApprovalCode = _creditCardAuthCode
                        }
                    }
                };
            }
            else if (!String.IsNullOrWhiteSpace(_fop))
            {
                remarkInfo.FOP_Remark = new AddRemarkRQRemarkInfoFOP_Remark
                {
                    Type = _fop
                };
            }
            else if (_future?.PlacementDate.HasValue == true)
            {
                // Only the month, day and hour of PlacementDate are sent and the minutes are
                // dropped, so a placement at 14:45 goes out as "14:00". A placement without a date
                // is ignored.
                var future = new AddRemarkRQRemarkInfoFutureQueuePlaceRemark
                {
                    PseudoCityCode = _future.OfficeId,
                    QueueIdentifier = _future.QueueNumber.ToString(),
                    PrefatoryInstructionCode = _future.CategoryNumber.ToString(),
                    Date = $"{_future.PlacementDate.Value:MM-dd}",
                    Time = $"{_future.PlacementDate.Value:HH:00}"
                };
                remarkInfo.FutureQueuePlaceRemark = future;
            }
            input.RemarkInfo = remarkInfo;
            // Throws when SabreGdsSession is null.
            if (SabreGdsSession == null) throw new ApplicationException("_session is not SabreSession");
            // A new binding is created for every call and pointed at the session backend's base
            // URL.
            var service = new AddRemarkSoapBinding {Url = SabreSession.Backend.BaseUrl};
            return service.AddRemarkRQAsync(SabreGdsSession.SessionSoapClient, input, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context),
                null, CancellationToken.None);
        }

        protected override String GetErrorText(DataContext context, AddRemarkRS reply)
        {
            if (_card != null)
            {
                // For card payments, LastSabreCommand is rebuilt from "CA", the masked number and
                // the month/year. When the card is not a VirtualCard or has no mask, sixteen X
                // characters are used instead, so the card number itself is not written there.
                LastSabreCommand = String.Format("{0} {1} {2:00}/{3}", "CA", 
                    (_card as VCard.VirtualCard)?.MaskedCardNumber ?? "XXXXXXXXXXXXXXXX", 
                    _card.ExpMonth, _card.ExpYear);
            }
            else
            {
                // Otherwise the host command echoed in the reply is recorded as the last command.
                LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            }
            return GetErrors(reply?.ApplicationResults);
        }

        protected override AnalyzeErrorResult AnalyzeError(String errorText, AddRemarkRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // The && short-circuits, so _runCount grows only on "RESTRICTED" replies. Starting
            // from 0, it reaches 1, 2 and 3, repeating after 5 seconds each time, and the fourth
            // such reply falls through to the base analysis. Starting from 10, the first increment
            // gives 11, so no repeat occurs.
            if (errorText?.IndexOf("RESTRICTED", StringComparison.Ordinal) >= 0 && ++_runCount < 4)
                return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(5));

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Splits text into 65-character chunks, the last possibly shorter. For example, 150
        /// characters give 150/65 = 2 full chunks plus one for the remainder of 20, so three
        /// strings of 65, 65 and 20. An empty string gives an empty array, so no text remark is
        /// sent.
        /// </summary>
        private static String[] PrepareText(String value)
        {
            var bytes = value.ToCharArray();
            int remarkSize = value.Length;

            int chunkSize = 65;
            int numberOfRecords = remarkSize / chunkSize + ((remarkSize % chunkSize == 0) ? 0 : 1);
            int startIndex = 0;
            // One buffer is reused, but new string copies only segLength characters, so leftovers
            // from earlier chunks never appear in a shorter last chunk.
            char[] buff = new char[chunkSize];
            string[] result = new string[numberOfRecords];
            for (int i = 0; i < numberOfRecords; i++)
            {
                int segLength = Math.Min(chunkSize, remarkSize - startIndex);
                Array.Copy(bytes, startIndex, buff, 0, segLength);
                result[i] = new string(buff, 0, segLength);
                startIndex += chunkSize;
            }
            return result;
        }

        internal Task<Boolean> AddHistoricalRemarkAsync(DataContext context, String text, CancellationToken ct)
        {
            var preparedText = PrepareText(text);
            return AddHistoricalRemarksAsync(context, preparedText, ct);
        }

        internal async Task<Boolean> AddHistoricalRemarksAsync(DataContext context, String[] preparedText, CancellationToken ct)
        {
            // A value of 10 disables the "RESTRICTED" retry for text remarks.
            _runCount = 10;
            _preparedText = preparedText;
            _remarkType = AddRemarkRQRemarkInfoRemarkType.Historical;
            _card = null;
            _fop = null;
            _future = null;
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return (reply != null);
        }

        internal Task<Boolean> AddGeneralRemarkAsync(DataContext context, String text, CancellationToken ct)
        {
            var preparedText = PrepareText(text);
            return AddGeneralRemarksAsync(context, preparedText, ct);
        }

        internal async Task<Boolean> AddGeneralRemarksAsync(DataContext context, String[] preparedText, CancellationToken ct)
        {
            _runCount = 10;
            _preparedText = preparedText;
            _remarkType = AddRemarkRQRemarkInfoRemarkType.General;
            _card = null;
            _fop = null;
            _future = null;
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return (reply != null);
        }
        
        internal Task<Boolean> AddHiddenRemarkAsync(DataContext context, String text, CancellationToken ct)
        {
            var preparedText = PrepareText(text);
            return AddHiddenRemarksAsync(context, preparedText, ct);
        }

        internal async Task<Boolean> AddHiddenRemarksAsync(DataContext context, String[] preparedText, CancellationToken ct)
        {
            _runCount = 10;
            _preparedText = preparedText;
            _remarkType = AddRemarkRQRemarkInfoRemarkType.Hidden;
            _card = null;
            _fop = null;
            _future = null;
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return (reply != null);
        }

        public async Task<Boolean> AddCardFopAsync(DataContext context, VCard.CardBase card, string creditCardAuthCode, String issuingCarrier, CancellationToken ct)
        {
            // A value of 0 permits up to three "RESTRICTED" retries. _fop is left as it is, which
            // has no effect because the card branch takes precedence over it.
            _runCount = 0;
            _preparedText = null;
            _card = card;
            _creditCardAuthCode = creditCardAuthCode;
            _future = null;
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return (reply != null);
        }

        public async Task<Boolean> AddFopAsync(DataContext context, String fop, CancellationToken ct)
        {
            // The FOP branch is used only when _fop is not blank. A blank value leaves out the FOP
            // element, and the request then carries no remark at all.
            _runCount = 0;
            _preparedText = null;
            _card = null;
            _fop = fop;
            _future = null;
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return (reply != null);
        }

        public async Task<Boolean> FuturePlaceToQueuesAsync(DataContext context, GdsQueuePlacementId future, CancellationToken ct)
        {
            // Future placement, like text remarks, is not retried on "RESTRICTED".
            _runCount = 10;
            _preparedText = null;
            _card = null;
            _fop = null;
            _future = future;
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return (reply != null);
        }
    }
}
