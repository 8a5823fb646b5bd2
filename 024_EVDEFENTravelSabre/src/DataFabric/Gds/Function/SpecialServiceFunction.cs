/*
 * Adds one OSI line, for a given carrier, to the booking in the session's work area.
 * AddZenbeviaAsync stores the carrier code and text in instance fields and renames the function.
 * It then calls the base CallAsync, whose request is built by CallServiceAsync from those fields.
 * The fields must therefore be set before every call, and two overlapping calls on one instance
 * would share them. GetErrorText stores the host command echoed in the reply and returns the
 * reply's errors.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Adds an OSI (other service information) element for a carrier to the booking in the work
    /// area (SpecialServiceLLSRQ); carrier and text live in fields set by AddZenbeviaAsync.
    /// </summary>
    public class SpecialServiceFunction : SabreFunctionBase<SpecialServiceRS>
    {
        /// <summary>
        /// Written only by AddZenbeviaAsync and read by CallServiceAsync. If the call path is
        /// entered without it, both stay null and go into the request as they are.
        /// </summary>
        private string _carrierCode;
        private string _text;

        public SpecialServiceFunction(SabreSession session)
            : base("SpecialServiceLLSRQ", "SpecialServiceLLSRQ", GdsFunctionTypeEnum.Booking, session, GdsBookingPartEnum.All)
        {
        }

        protected override Task<SpecialServiceRS> CallServiceAsync(DataContext context)
        {
            // ReturnHostCommand asks the host to echo the command it ran, which GetErrorText later
            // stores. Each *Specified flag is set so that its optional value is actually
            // serialized.
            var rq = new SpecialServiceRQ
            {
                ReturnHostCommand = true, ReturnHostCommandSpecified = true,
                TimeStamp = DateTime.UtcNow, TimeStampSpecified = true,
                SpecialServiceInfo = new SpecialServiceRQSpecialServiceInfo
                {
                    Service = new[]
                    {
                        new SpecialServiceRQSpecialServiceInfoService
                        {
                            // The request always holds exactly one service entry with the code
                            // fixed to OSI. The airline comes from _carrierCode.
                            SSR_Code = "OSI",
                            Text = _text,
                            VendorPrefs = new SpecialServiceRQSpecialServiceInfoServiceVendorPrefs
                            {
                                Airline = new SpecialServiceRQSpecialServiceInfoServiceVendorPrefsAirline { Code = _carrierCode }
                            }
                        }
                    }
                }
            };

            // The request is already built at this point, so a session that is not a Sabre session
            // wastes only that object and sends nothing.
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            var binder = new SpecialServiceSoapBinding { Url = SabreSession.Backend.BaseUrl };
            return binder.SpecialServiceRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(),
                SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, SpecialServiceRS reply)
        {
            // A null reply passes null to both helpers. The host command is recorded before the
            // errors are read, so it is kept even when the call failed.
            LastSabreCommand = GetHostCommand(reply?.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }

        /// <summary>
        /// True when the host accepted the OSI for the carrier.
        /// </summary>
        public async Task<bool> AddZenbeviaAsync(DataContext context, string carrierCode, string text, CancellationToken ct)
        {
            _carrierCode = carrierCode;
            _text = text;
            // For example, carrier "XX" gives the function name "SpecialServiceLLSRQ(3OSI XX)".
            FunctionName = $"SpecialServiceLLSRQ(3OSI {carrierCode})";
            // Returns true only when the base call produced a non-null reply.
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }
    }
}
