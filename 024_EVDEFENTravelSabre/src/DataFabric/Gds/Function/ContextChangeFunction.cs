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
    /// Moves the session's work area to another PCC (ContextChangeLLSRQ, the AAA change); the
    /// target PCC lives in a field set by SwitchPccAsync.
    /// </summary>
    public class ContextChangeFunction : SabreFunctionBase<ContextChangeRS>
    {
        private string _pcc;

        public ContextChangeFunction(SabreSession session)
            : base("ContextChangeLLSRQ", "ContextChangeLLSRQ", GdsFunctionTypeEnum.Command, session, GdsBookingPartEnum.Nothing)
        {
        }

        protected override Task<ContextChangeRS> CallServiceAsync(DataContext context)
        {
            var rq = new ContextChangeRQ
            {
                ReturnHostCommand = true, ReturnHostCommandSpecified = true,
                TimeStamp = DateTime.UtcNow, TimeStampSpecified = true,
                ChangeAAA = new ContextChangeRQChangeAAA { PseudoCityCode = _pcc }
            };

            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            var binder = new ContextChangeSoapBinding { Url = SabreSession.Backend.BaseUrl };
            return binder.ContextChangeRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(),
                SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, ContextChangeRS reply)
        {
            LastSabreCommand = GetHostCommand(reply?.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }

        /// <summary>
        /// True when the host accepted the change. A security token the host renewed with the
        /// change replaces the session's one.
        /// </summary>
        public async Task<bool> SwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
        {
            _pcc = pcc;
            FunctionName = $"ContextChangeLLSRQ(AAA{pcc})";
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            if (answer == null)
                return false;
            if (answer.SecurityToken?.Updated == true && !string.IsNullOrEmpty(answer.SecurityToken.Value))
                SabreGdsSession.BinarySecurityToken = answer.SecurityToken.Value;
            return true;
        }
    }
}
