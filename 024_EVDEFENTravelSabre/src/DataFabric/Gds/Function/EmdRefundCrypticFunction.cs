/*
 * Refunds one EMD by sending a cryptic host command through the SabreCommandLLSRQ service, and
 * records the outcome on the EmdToRefund given to the constructor. RefundAsync builds the command
 * and stops early in dry-run mode. Otherwise it runs CallAsync, which drives CallServiceAsync, and
 * judges success by searching the plain-text reply. Refunded is set on every path out of
 * RefundAsync, and Error on every failure path.
 */
using System.Threading;
using System.Threading.Tasks;

using webservices.sabre;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class EmdRefundCrypticFunction : SabreFunctionBase<SabreCommandLLSRS>
	{
		private readonly EmdToRefund _toRefund;

		private string _command;

		public EmdRefundCrypticFunction(SabreSession session, EmdToRefund toRefund)
			: base("WFRR", "SabreCommandLLSRQ", GdsFunctionTypeEnum.EmdRefundCryptic, session, GdsBookingPartEnum.Refund)
		{
			_toRefund = toRefund;
		}

		protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
		{
			return GetErrors(reply?.ApplicationResults);
		}

		protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
		{
			SabreCommandLLSRQ request = new SabreCommandLLSRQ
			{
				Request = new SabreCommandLLSRQRequest
				{
					HostCommand = _command,
					Output = SabreCommandLLSRQRequestOutput.PlainText,
					OutputSpecified = true,
					MDRSubset = null
				}
			};

			// LastSabreCommand is set before the request is sent, so it already names the command
			// if the call fails.
			LastSabreCommand = _command;
			if (SabreGdsSession == null) throw new System.ApplicationException("_session is not SabreSession");

			SabreCommandSoapBinding sabreService = new SabreCommandSoapBinding
			{
				Url = SabreSession.Backend.BaseUrl
			};
			return sabreService.SabreCommandLLSRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context), null, CancellationToken.None);
		}

		private string BuildCommand()
		{
			// For an EMD number 1234567890123 the command becomes WFRR1234567890123/EMD.
			string str = "WFRR" + _toRefund.Emd.EmdNumber + "/EMD";
			return str;
		}


		/// <summary>
		/// Calls the SABRE command which refunds an EMD
		/// </summary>
		/// <param name="context"></param>
		/// <param name="ct"></param>
		/// <returns>True on success, false on fail</returns>
		public async Task<bool> RefundAsync(DataContext context, CancellationToken ct)
		{
			_command = BuildCommand();
			FunctionName = _command;
			// In dry-run mode no request is sent. The command is recorded as a no-repeat error so
			// the caller can see what would have run.
			if (SabreGdsSession.IsDryRun(context))
			{
				SabreGdsSession.SetLastCommandError(_command, AnalyzeErrorResult.NoRepeat("Processing was interrupted due to test mode being enabled.\n" +
					"The command " + _command + " must be executed.", null, null));
				_toRefund.Error = SabreGdsSession.LastCommandError;
				_toRefund.Refunded = false;
				return false;
			}
			SabreCommandLLSRS answer = await CallAsync(context, ct).ConfigureAwait(false);
			// A null answer means CallAsync gave no reply. The session's last error is used when
			// there is one, otherwise a fixed message.
			if (answer == null)
			{
				_toRefund.Error = SabreGdsSession.LastCommandError ?? "No response from Sabre.";
				_toRefund.Refunded = false;
				return false;
			}
			// Success depends only on this phrase appearing in the response. A null Response gives
			// a null index, the comparison is false, and control falls through to the failure
			// path.
			if (answer.Response?.IndexOf("EMD REFUND TRANSACTION PROCESSED") >= 0)
			{
				_toRefund.Refunded = true;
				return true;
			}
			// Any other reply text becomes the session's last error, tied to the command that
			// CallServiceAsync stored in LastSabreCommand.
			SabreGdsSession.SetLastCommandError(LastSabreCommand, AnalyzeErrorResult.NoRepeat(answer.Response));
			_toRefund.Error = SabreGdsSession.LastCommandError;
			_toRefund.Refunded = false;
			return false;
		}

	}
}
