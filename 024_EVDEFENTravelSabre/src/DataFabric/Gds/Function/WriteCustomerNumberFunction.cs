/*
 * Writes a customer number into the booking by sending "DK" followed by the number.
 * WriteNumberAsync stores the number, and CallServiceAsync rebuilds FunctionName and
 * LastSabreCommand from it on each call. A reply of just "*" is accepted as success, and the
 * result is whether any reply arrived.
 */
using System;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using System.Threading;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class WriteCustomerNumberFunction : SabreCommandFunction
    {
        private string _number;

        public WriteCustomerNumberFunction(SabreSession session)
            : base("DK", GdsFunctionTypeEnum.Reading, session, GdsBookingPartEnum.TicketScreens)
        {
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            // FunctionName is overwritten on every call. For example, customer number "12345"
            // gives "DK12345".
            FunctionName = "DK" + _number;
            LastSabreCommand = FunctionName;

            return SabreCallAsync(context, FunctionName);
        }

        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            // Surrounding whitespace is trimmed, so a reply of "*" with padding still counts as no
            // error. Other replies go to the base check.
            if (reply.Response != null && reply.Response.Trim() == "*")
                return null;
            else
                return base.GetErrorText(context, reply);
        }

        [Obsolete("Synchronous method will be removed")]
        public bool WriteNumber(DataContext context, string customerNumber)
        {
            _number = customerNumber;
            SabreCommandLLSRS answer = Call(context);

            return answer != null;
        }

        public async Task<bool> WriteNumberAsync(DataContext context, string customerNumber, CancellationToken ct)
        {
            // The number must be stored before the base call, because CallServiceAsync reads it to
            // build the command.
            _number = customerNumber;
            SabreCommandLLSRS answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }

    }
}
