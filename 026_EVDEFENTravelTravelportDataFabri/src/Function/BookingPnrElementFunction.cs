/*
 * Wraps the Travelport booking service call that adds or deletes single PNR elements: forms of
 * payment, general and vendor remarks, and ZENBEVIA messages. Each public method builds a fresh
 * BookingPnrElementReq into the shared _req field and then awaits CallAsync from the base class.
 * CallServiceAsync reads that field and posts it through a binding bound to the session's SOAP
 * client and context. GetErrorText turns the reply's error messages into one string and logs
 * warnings and infos. Every operation returns the updated UniversalRecord from the reply, or null
 * when no reply comes back.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class BookingPnrElementFunction : UapiFunctionBase<BookingPnrElementRsp>
    {
        /// <summary>
        /// Holds the request for the current operation. Each public method replaces it, and
        /// CallServiceAsync reads it, so it must be assigned before CallAsync runs.
        /// </summary>
        private BookingPnrElementReq _req;

        public BookingPnrElementFunction(UapiSessionBase session) : base("BookingPnrElement",
            GdsFunctionTypeEnum.GdsBooking, session)
        {
        }

        protected override Task<BookingPnrElementRsp> CallServiceAsync(DataContext context)
        {
            // Called on the request that a public method has just stored, right before the request
            // is sent.
            _req.PrepareRequest(UapiSession);
            // Splitting the literal on '/' and taking the last piece gives "SharedBookingService".
            // So with a BaseUrl ending in "/", such as ".../B2BGateway/", the binding posts to
            // ".../B2BGateway/SharedBookingService".
            var binding = new BookingPnrElementBinding {Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last()};
            return binding.ServiceAsync(UapiSession.SessionSoapClient, _req, UapiSession.UapiSessionContext,
                GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Returns null when there is nothing to report, so only messages typed as Error count as a
        /// failure. Warnings and infos are written to the debug log and never returned.
        /// </summary>
        protected override string GetErrorText(DataContext context, BookingPnrElementRsp reply)
        {
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;

            var errorMessages =
                reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();

            // Several errors are joined with CRLF. Two errors "A" and "B" become "A\r\nB".
            var error = string.Join("\r\n", errorMessages.Select(e => e.Value));

            _logger.Debug("{Name} error message: {Error}", FunctionName, error);

            var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
            _logger.Debug("{Name} warning messages: {Warn}", FunctionName,
                string.Join("\r\n", warnings.Select(e => e.Value)));
            
            var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
            _logger.Debug("{Name} info messages: {Info}", FunctionName,
                string.Join("\r\n", infos.Select(e => e.Value)));
            
            // When the reply has only warnings or infos, the joined error text is empty and the
            // result is null.
            return !string.IsNullOrWhiteSpace(error) ? error : null;
        }

        /// <summary>
        /// Sends one DeletePnrElement for the FormOfPayment whose key is passed. Only that single
        /// payment element is targeted. The record is not consulted, so no provider lookup can fail
        /// here.
        /// </summary>
        public async Task<UniversalRecord> RemoveAllFopsAsync(DataContext context,
            FormOfPayment1 formOfPayment, CancellationToken ct)
        {
            _req = new BookingPnrElementReq();
            var delete = new DeletePnrElement
            {
                Element = typePnrElement.FormOfPayment,
                Key = formOfPayment.Key
            };
            _req.Item = delete;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer?.UniversalRecord;
        }

        /// <summary>
        /// Adds one non-card form of payment per descriptor, all linked to the provider reservation
        /// of the session's GDS.
        /// </summary>
        public async Task<UniversalRecord> SetFopAsync(DataContext context,
            UniversalRecord record, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments,
            CancellationToken ct)
        {
            _req = new BookingPnrElementReq();
            var setFop = new AddPnrElement();
            _req.Item = setFop;

            // First throws InvalidOperationException when the record has no reservation info for
            // the session's provider code. This happens before anything is sent.
            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == UapiSession.GDSType.ToCode());
            setFop.FormOfPayment = toSetFop.Select(x => new FormOfPayment1
            {
                Type = string.IsNullOrWhiteSpace(plainFop) ? "Cash" : plainFop,
                ProviderReservationInfoRef = new[]
                {
                    new typeFormOfPaymentPNRReference1
                    {
                        Key = providerInfo.Key
                    }
                },
                SegmentRef = setOnAllSegments ? null : x.SegmentTattoos
                    .Select(y => new typeGeneralReference1
                    {
                        Key = y
                    })
                    .ToArray(),
            }).ToArray();

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer?.UniversalRecord;
        }

        /// <summary>
        /// The card variant has the same shape as the plain one, but the payment type is always
        /// "Credit" and carries the card details and the given approval code.
        /// </summary>
        public async Task<UniversalRecord> SetFopAsync(DataContext context,
            UniversalRecord record, ToTicketDescriptor[] toSetFop, CardBase card,
            string creditCardAuthCode, bool setOnAllSegments, CancellationToken ct)
        {
            _req = new BookingPnrElementReq();
            var setFop = new AddPnrElement();
            _req.Item = setFop;

            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == UapiSession.GDSType.ToCode());
            setFop.FormOfPayment = toSetFop.Select(x => new FormOfPayment1
            {
                Type = "Credit",
                Item = new CreditCard1
                {
                    Number = card.CardNumber,
                    ExpDate = $"{card.ExpYear:D4}-{card.ExpMonth:D2}",
                    Type = card.GdsCardType,
                    ApprovalCode = creditCardAuthCode
                },
                ProviderReservationInfoRef = new[]
                {
                    new typeFormOfPaymentPNRReference1
                    {
                        Key = providerInfo.Key
                    }
                },
                SegmentRef = setOnAllSegments ? null : x.SegmentTattoos
                    .Select(y => new typeGeneralReference1
                    {
                        Key = y
                    })
                    .ToArray(),
            }).ToArray();

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer?.UniversalRecord;
        }

        /// <summary>
        /// Adds one general remark of air supplier type. Its GDS type comes from the remark's enum,
        /// and it is tied to the session provider's reservation.
        /// </summary>
        public async Task<UniversalRecord> WriteRemarkAsync(DataContext context,
            UniversalRecord record, GdsRemark remark, CancellationToken ct)
        {
            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == UapiSession.GDSType.ToCode());
            _req = new BookingPnrElementReq
            {
                Item = new AddPnrElement
                {
                    GeneralRemark = new[]{
                        new GeneralRemark1
                        {
                            // Throws ArgumentOutOfRangeException for enum values other than the
                            // three mapped ones, before any request is stored.
                            TypeInGds = RemarkTypeToString(remark.RemarkType),
                            RemarkData = remark.Text,
                            SupplierType = typeProduct1.Air,
                            SupplierTypeSpecified = true,
                            ProviderCode = providerInfo.ProviderCode,
                            ProviderReservationInfoRef = providerInfo.Key
                        }
                    }
                }
            };

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer?.UniversalRecord;
        }
        /// <summary>
        /// Writes a remark with both type and category "Vendor", addressed to the given carrier
        /// through SupplierCode.
        /// </summary>
        public async Task<UniversalRecord> WriteVendorRemarkAsync(DataContext context,
            UniversalRecord record, string carrierCode, string remarkText, CancellationToken ct)
        {
            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == UapiSession.GDSType.ToCode());
            _req = new BookingPnrElementReq
            {
                Item = new AddPnrElement
                {
                    GeneralRemark = new[]{
                        new GeneralRemark1
                        {
                            TypeInGds = "Vendor",
                            Category  = "Vendor",
                            RemarkData = remarkText,
                            SupplierType = typeProduct1.Air,
                            SupplierTypeSpecified = true,
                            SupplierCode = carrierCode,
                            ProviderCode = providerInfo.ProviderCode,
                            ProviderReservationInfoRef = providerInfo.Key
                        }
                    }
                }
            };

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer?.UniversalRecord;
        }
        /// <summary>
        /// Deletes a general remark by key alone. The record parameter is not read.
        /// </summary>
        public async Task<UniversalRecord> RemoveRemarkAsync(DataContext context,
            UniversalRecord record, string remarkKey, CancellationToken ct)
        {
            _req = new BookingPnrElementReq
            {
                Item = new DeletePnrElement
                {
                    Element = typePnrElement.GeneralRemark,
                    Key = remarkKey
                }
            };
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer?.UniversalRecord;
        }

        /// <summary>
        /// Maps Basic, Historical and Confidential to their names. Any other value throws, so a new
        /// enum member needs a case here.
        /// </summary>
        private string RemarkTypeToString(GdsRemarkTypeEnum remarkType)
        {
            switch (remarkType)
            {
                case GdsRemarkTypeEnum.Basic:
                    return "Basic";
                case GdsRemarkTypeEnum.Historical:
                    return "Historical";
                case GdsRemarkTypeEnum.Confidential:
                    return "Confidential";
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(remarkType), remarkType, null);
            }
        }
        /// <summary>
        /// Uses the same add-element request as the remark writers, but fills the ZENBEVIA list
        /// instead of GeneralRemark.
        /// </summary>
        public async Task<UniversalRecord> WriteZenbeviaAsync(DataContext context,
            UniversalRecord record, string carrierCode, string remarkText, CancellationToken ct)
        {
            // ZENBEVIA messages are addressed to the given carrier and linked to the session's provider
            // reservation, which must exist or First throws.
            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == UapiSession.GDSType.ToCode());
            _req = new BookingPnrElementReq
            {
                Item = new AddPnrElement
                {
                    ZENBEVIA = new[]{
                        new ZENBEVIA1
                        {
                            Carrier = carrierCode,
                            Text = remarkText,
                            ProviderCode = providerInfo.ProviderCode,
                            ProviderReservationInfoRef = providerInfo.Key
                        }
                    }
                }
            };
            // The reply's UniversalRecord reflects the PNR after the message is added, and it is
            // null when no answer is returned.
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer?.UniversalRecord;
        }
    }
}
