/*
 * Asks Sabre's EncodeDecode service to decode a city code, an airline code or an equipment type
 * into descriptive text. Each public method, synchronous or async, sets one of the three code
 * fields and clears the other two, then calls the base class, which invokes CallServiceAsync to
 * put that code into the request. Reply text lines are joined with CRLF. For airlines,
 * DecodeCarrierFromText parses the joined text into a Carrier. The code fields and the cached
 * regex are per-instance state shared by every call.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using webservices.sabre;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class EncodeDecodeFunction : SabreFunctionBase<EncodeDecodeRS>
	{
		/// <summary>
		/// CallServiceAsync reads these three fields to choose the decode item, so the public
		/// methods leave only one of them non-blank.
		/// </summary>
		private string _cityCode;
		private string _carrierCode;
		private string _airEquipType;
		private Regex _carrierRegex;

		public EncodeDecodeFunction(SabreSession session)
			: base("EncodeDecodeLLSRQ", "EncodeDecodeLLSRQ", GdsFunctionTypeEnum.Other, session, GdsBookingPartEnum.All)
		{
		}

		protected override Task<EncodeDecodeRS> CallServiceAsync(DataContext context)
		{
			EncodeDecodeRQ request = new EncodeDecodeRQ
			{
				ReturnHostCommand = "true",
				TimeStamp = SabreGdsSession.DateTimeAsTimestampString(DateTime.UtcNow)
			};
			
			EncodeDecodeRQDecode decode = new EncodeDecodeRQDecode();
			if (!string.IsNullOrWhiteSpace(_cityCode))
			{
				decode.Item = new EncodeDecodeRQDecodeAddress
				{
					Item = new EncodeDecodeRQDecodeAddressCityName
					{
						LocationCode = _cityCode
					}
				};
			}
			// The checks run in order and each one assigns decode.Item, so if several fields were
			// set the last non-blank one wins: equipment over airline over city.
			if (!string.IsNullOrWhiteSpace(_carrierCode))
			{
				decode.Item = new EncodeDecodeRQDecodeAirline
				{
					Code = _carrierCode
				};
			}
			if (!string.IsNullOrWhiteSpace(_airEquipType))
			{
				decode.Item = new EncodeDecodeRQDecodeEquipment
				{
					AirEquipType = _airEquipType
				};
			}
			// If all three fields are blank, the decode element is sent with no Item.
			request.Item = decode;
			if (SabreGdsSession == null) throw new System.ApplicationException("_session is not SabreSession");

			EncodeDecodeSoapBinding sabreService = new EncodeDecodeSoapBinding
			{
				Url = SabreSession.Backend.BaseUrl
			};
			return sabreService.EncodeDecodeRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context), null, CancellationToken.None);
		}

		protected override string GetErrorText(DataContext context, EncodeDecodeRS reply)
		{
			LastSabreCommand = GetHostCommand((ApplicationResults)reply?.ApplicationResults);
			return GetErrors(reply?.ApplicationResults);
		}

		[Obsolete("Synchronous method will be removed")]
		public string DecodeCity(DataContext context, string cityCode)
		{
			_cityCode = cityCode;
			_carrierCode = null;
			_airEquipType = null;
			EncodeDecodeRS call = Call(context, CancellationToken.None);
			// Null is returned both when no reply arrives and when the reply has no text lines.
			if (call != null && call.Text != null && call.Text.Any())
				return string.Join("\r\n", call.Text);
			return null;
		}

		[Obsolete("Synchronous method will be removed")]
		public Carrier DecodeCarrier(DataContext context, string carrierCode)
		{
			_cityCode = null;
			_carrierCode = carrierCode;
			_airEquipType = null;
			EncodeDecodeRS call = Call(context, CancellationToken.None);
			if (call != null && call.Text != null && call.Text.Any())
			{
				return DecodeCarrierFromText(call);
			}
			return null;
		}

		private Carrier DecodeCarrierFromText(EncodeDecodeRS resp)
		{
			if (resp.Text == null || !resp.Text.Any()) return null;
			// The regex is built on first use and reused for later calls on this instance. The
			// ten-second timeout bounds how long a match may take.
			if (_carrierRegex == null) _carrierRegex = new Regex(@"(?<code>\w\w)-(?<digit>\d+)? (?<name>[^/]+)/", RegexOptions.None, System.TimeSpan.FromSeconds(10));
			string result = string.Join("\r\n", resp.Text);
			// Only the first match in the joined text is used. For XY-45 EXAMPLE AIR/ the code is
			// XY, the digit 45 and the name EXAMPLE AIR. For XY- EXAMPLE AIR/ the digit group does
			// not match.
			var match = _carrierRegex.Match(result);
			if (!match.Success) return null;
			int? digit = null;
			int val;
			// DigitCode stays null when there are no digits or when they do not fit in an int.
			if (match.Groups["digit"].Success
				&& int.TryParse(match.Groups["digit"].Value, out val)) 
				digit = val;

			// The name is trimmed because the name group takes everything up to the slash,
			// including any spaces just before it.
			return new Carrier(true)
			{
				Code = match.Groups["code"].Value,
				DigitCode = digit,
				Name = match.Groups["name"].Value.Trim()
			};
		}

		[Obsolete("Synchronous method will be removed")]
		public string DecodeEquipment(DataContext context, string airEquipType)
		{
			_cityCode = null;
			_carrierCode = null;
			_airEquipType = airEquipType;
			EncodeDecodeRS call = Call(context, CancellationToken.None);
			if (call != null && call.Text != null && call.Text.Any())
				return string.Join("\r\n", call.Text);
			return null;
		}

		/// <summary>
		/// The async variants follow the same field setup and reply handling as the obsolete
		/// synchronous ones, but take a cancellation token and await CallAsync.
		/// </summary>
		public async Task<string> DecodeCityAsync(DataContext context, string cityCode, CancellationToken ct)
		{
			_cityCode = cityCode;
			_carrierCode = null;
			_airEquipType = null;
			EncodeDecodeRS resp = await CallAsync(context, ct).ConfigureAwait(false);
			if (resp != null && resp.Text != null && resp.Text.Any())
				return string.Join("\r\n", resp.Text);
			return null;
		}

		public async Task<Carrier> DecodeCarrierAsync(DataContext context, string carrierCode, CancellationToken ct)
		{
			_cityCode = null;
			_carrierCode = carrierCode;
			_airEquipType = null;
			EncodeDecodeRS resp = await CallAsync(context, ct).ConfigureAwait(false);
			if (resp?.Text != null && resp.Text.Any())
			{
				return DecodeCarrierFromText(resp);
			}
			return null;
		}

		public async Task<string> DecodeEquipmentAsync(DataContext context, string airEquipType, CancellationToken ct)
		{
			_cityCode = null;
			_carrierCode = null;
			_airEquipType = airEquipType;
			EncodeDecodeRS resp = await CallAsync(context, ct).ConfigureAwait(false);
			if (resp?.Text != null && resp.Text.Any())
				return string.Join("\r\n", resp.Text);
			return null;
		}
	}

}
