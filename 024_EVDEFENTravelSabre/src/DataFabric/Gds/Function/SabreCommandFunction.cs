using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Base for functions that send one terminal entry through the cryptic command service
    /// (SabreCommandLLSRQ) and get the host screen back in Response.
    /// </summary>
    public abstract class SabreCommandFunction : SabreFunctionBase<SabreCommandLLSRS>
    {
        protected SabreCommandFunction(string functionName, GdsFunctionTypeEnum functionType, SabreSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.All)
            : base(functionName, SabreCommandSoapBinding.SabreCommandLLSRQSoapActionName, functionType, session, bookChangedPart)
        {
        }

        /// <summary>
        /// The entry is sent as given; it is kept in LastSabreCommand so logs show what was sent.
        /// </summary>
        private SabreCommandLLSRQ CreateRequest(string command, SabreCommandLLSRQRequestOutput outputOption, string mdrSubset)
        {
            LastSabreCommand = command;
            return new SabreCommandLLSRQ
            {
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true,
                Request = new SabreCommandLLSRQRequest
                {
                    HostCommand = command,
                    Output = outputOption,
                    OutputSpecified = true,
                    MDRSubset = mdrSubset
                }
            };
        }

        private SabreCommandSoapBinding CreateBinding() => new SabreCommandSoapBinding { Url = SabreSession.Backend.BaseUrl };

        protected SabreCommandLLSRS SabreCall(DataContext context, string command, SabreCommandLLSRQRequestOutput outputOption = SabreCommandLLSRQRequestOutput.SCREEN, string mdrSubset = null)
        {
            var request = CreateRequest(command, outputOption, mdrSubset);
            return CreateBinding().SabreCommandLLSRQ(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected Task<SabreCommandLLSRS> SabreCallAsync(DataContext context, string command, SabreCommandLLSRQRequestOutput outputOption = SabreCommandLLSRQRequestOutput.SCREEN, string mdrSubset = null)
        {
            var request = CreateRequest(command, outputOption, mdrSubset);
            return CreateBinding().SabreCommandLLSRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        /// <summary>
        /// Errors reported in ApplicationResults; the screen text itself is checked by the
        /// functions that know their command's answers.
        /// </summary>
        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            return GetErrors(reply?.ApplicationResults);
        }
    }
}
