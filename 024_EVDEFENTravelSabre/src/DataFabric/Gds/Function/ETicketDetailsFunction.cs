/*
 * Fetches the electronic ticket coupon record for one ticket number from the eTicketCouponLLSRQ
 * SOAP service. GetCoupons and GetCouponsAsync first store the number in _ticketNo and then run
 * the base class's call machinery. CallServiceAsync builds the request from that stored field, so
 * the field has to be set before the call.
 */
using System;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class ETicketDetailsFunction : SabreFunctionBase<eTicketCouponRS>
    {
        /// <summary>
        /// Holds the number from the most recent GetCoupons or GetCouponsAsync call, and that
        /// number is the one sent, so concurrent calls on one instance share this field.
        /// </summary>
        private string _ticketNo;

        public ETicketDetailsFunction(SabreSession session) : base("eTicketCouponLLSRQ", "eTicketCouponLLSRQ",
          GdsFunctionTypeEnum.Read, session)
        {
        }

        protected override Task<eTicketCouponRS?> CallServiceAsync(DataContext context)
        {
          // ReturnHostCommand asks the service to echo the host command, which GetErrorText then
          // records.
          eTicketCouponRQ request = new eTicketCouponRQ
          {
            ReturnHostCommand = true,
            ReturnHostCommandSpecified = true,
            TimeStamp = DateTime.UtcNow,
            TimeStampSpecified = true,
            Ticketing = new eTicketCouponRQTicketing
            {
              eTicketNumber = _ticketNo
            }
          };

          if (SabreGdsSession == null) throw new ApplicationException("_session is not SabreSession");
          var service = new ETicketCouponSoapBinding
          {
            Url = SabreSession.Backend.BaseUrl
          };

          Task<eTicketCouponRS?> reply = service.ETicketCouponRQAsync(SabreGdsSession.SessionSoapClient, request,
            GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
          return reply;
        }

        protected override string GetErrorText(DataContext context, eTicketCouponRS? reply)
        {
            // Stores the echoed host command before extracting errors; a null reply skips that
            // step and passes null on to GetErrors.
            if (reply != null) LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }

        [Obsolete("Synchronous method will be removed")]
        public eTicketCouponRS? GetCoupons(DataContext context, string ticketNo)
        {
          _ticketNo = ticketNo;
          eTicketCouponRS? reply = Call(context);
          return reply;
        }

        public Task<eTicketCouponRS?> GetCouponsAsync(DataContext context, string ticketNo, CancellationToken ct)
        {
          _ticketNo = ticketNo;
          Task<eTicketCouponRS?> reply = CallAsync(context, ct);
          return reply;
        }
    }
}
