/*
 * Carries a request's success flag and message, plus settlement period, authorization date, refund
 * document and ticket status, which callers can set afterwards.
 */
using System.Net.Http;

namespace EVDEFEN.Travel.BSP;

public class BspResult
{
	public bool Ok { get; private set; }
	public string Message { get; private set; }
	public string SettlementPeriod { get; set; }
	public string AuthorizationDate { get; set; }
	public string RefundDoc { get; set; }
	public string TicketStatus { get; set; }

	#region Constructors
	protected BspResult() { }
	public BspResult(bool ok, string msg = null)
	{
		Ok = ok;
		Message = msg;
	}
	#endregion

	#region Methods

	/// <summary>
	/// Ok is true only for a 2xx status with a non-blank okMessage. A 2xx with blank okMessage
	/// gives Ok false with messages as Message. A non-2xx appends non-blank messages after two line
	/// breaks.
	/// </summary>
	public static BspResult BuildFromResponse(HttpResponseMessage response, string okMessage, string messages)
	{
		var bspResult = new BspResult();
		if (!response.IsSuccessStatusCode)
		{
			bspResult.Ok = false;
			bspResult.Message = bspResult.Message;
			if (!string.IsNullOrWhiteSpace(messages))
			{
				bspResult.Message += $"\n\n{messages}";
			}
		}
		else
		{
			if (!string.IsNullOrWhiteSpace(okMessage))
			{
				bspResult.Ok = true;
			}
			else
			{
				bspResult.Ok = false;
				bspResult.Message = messages;
			}
		}
		return bspResult;
	}

	#endregion
}
