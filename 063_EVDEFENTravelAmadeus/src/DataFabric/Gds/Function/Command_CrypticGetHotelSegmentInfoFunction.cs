/*
 * Reads a booked hotel segment's display with a cryptic HPS entry and copies its room-and-rate
 * description text onto the segment. Each public read sets FunctionName and calls CallAsync. It
 * then splits the reply on newlines and replaces those lines with the result of
 * Command_CrypticMdFunction.LoadFullAnswerAsync before parsing them. Parsing is a section state
 * machine: banner lines switch the current LineSection, a '/$' line returns to Base, and every
 * other line goes to the current section's handler. ReadHotelDescriptionSectionAsync clears
 * Description before filling it, while ReadHotelInfoAsync runs only when the segment has no
 * description yet.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Microsoft.Extensions.Logging.Abstractions;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
	public class Command_CrypticGetHotelSegmentInfoFunction : AmadeusFunctionBase<Command_CrypticReply>
	{
		public Command_CrypticGetHotelSegmentInfoFunction(AmadeusSession session) : base("Command_Cryptic_HPS", GdsFunctionTypeEnum.Read, session)
		{

		}

		/// <summary>
		/// Any non-null reply text yields null, whether or not it contains the rate banner.
		/// 'unknown error' is returned only when the reply carries no text.
		/// </summary>
		protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
		{
			var text = reply?.longTextString?.textStringDetails;
			if (text != null)
			{
				if (text.IndexOf("---------RATE INFORMATION--------------------------------R - RAT", StringComparison.OrdinalIgnoreCase) >= 0) return null;
				return null;
			}
			return "unknown error";
		}

		/// <summary>
		/// Blank error text is reported as Ok. Any other text is passed to
		/// AnalyzeErrorResult.NoRepeat unchanged, without calling the base implementation.
		/// </summary>
		protected override AnalyzeErrorResult AnalyzeError(string errorText, Command_CrypticReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			if (string.IsNullOrWhiteSpace(errorText)) return AnalyzeErrorResult.Ok();
			return AnalyzeErrorResult.NoRepeat(errorText);
		}

		/// <summary>
		/// Sends FunctionName as a cryptic command with message function 'F' to the backend base
		/// URL joined to its WSAP path, with headers from PrepareHeaders, so FunctionName must be
		/// set before CallAsync.
		/// </summary>
		protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
		{
			webservices.amadeus.Command_Cryptic command_Cryptic = new webservices.amadeus.Command_Cryptic()
			{
				messageAction = new Command_CrypticMessageAction
				{
					messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails()
					{
						messageFunction = "F"
					}
				},
				longTextString = new Command_CrypticLongTextString()
				{
					textStringDetails = FunctionName
				}
			};

			if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");

			var binding = new AmadeusWebServicesBinding()
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};

			webservices.amadeus.Session sessionHeader;
			webservices.amadeus.TransactionFlowLink transactionFlowLink;
			webservices.amadeus.AMA_SecurityHostedUser securityHostedUser;
			ASession.PrepareHeaders(context, out sessionHeader, out transactionFlowLink, out securityHostedUser);

			return binding.Command_CrypticAsync(
				ASession.SessionSoapClient, command_Cryptic, sessionHeader, transactionFlowLink, securityHostedUser, GetLogItem(context));
		}

		/*
		 * Example
			A HPSY1.R 

			01-10JUL MAT CARDIFF (USITO GB-GB)
			  1 YY1 HK1  HHL                      HL808         0:00 NN              
			    23CARDIFF,CARDIFFQUEEN STREETLNAHL San Fernando Road LNA CARDIFF CF24
			      5H-FAX: 44 292 023 4701                                             
			             

			 USA                            

			C - CXL     -                                             

			- DEADLINE LISTED IS LOCATION TIME                                       
			- IN CASE OF NO SHOW,CHARGE EQUAL TO NIGHTS AS BOOKED APPLIES           

			---------RATE INFORMATION--------------------------------R - RAT          

			  ---SGL-DBL-TRP-QUA---                                                 

			 1 PASSENGER - -94.05                                                   
			                : STANDARD ONE BEDROOM                                  
			                :                                                       

			 2 PASSENGER - 94.05                                                    
			                : 1 QUEEN BED OR 1 KING BED                             
			                :                                                       
			:('MORE' FOR MORE)
		 */

		public async Task<bool> ReadHotelDescriptionSectionAsync(DataContext context, GdsHotelSegment segment, CancellationToken ct)
		{
			// Keys the entry on the segment number, so segment 2 gives 'HPS2'.
			FunctionName = $"HPS{segment.SegmentNumber}";
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			var mdFunc = new Command_CrypticMdFunction(ASession);
			// A missing reply leaves lines null, and the method returns false without touching the
			// segment.
			var lines = answer?.longTextString.textStringDetails.Split('\n');
			if (lines == null) return false;
			// The first page of lines is handed to LoadFullAnswerAsync, and its result replaces
			// them, so parsing sees exactly what that call returns.
			lines = await mdFunc.LoadFullAnswerAsync(lines, context, ct).ConfigureAwait(false);
			// Description is reset to an empty string so that ParseDes appends to a fresh value. A
			// null or empty result returns false and keeps the old description.
			if (lines?.Any() is true) segment.Description = ""; // Description used to be empty only if there is errors
			else return false;

			return ParseAndFillDescription(segment, lines);
		}

		/// <summary>
		/// Returns false without any call when the segment already has a non-blank description.
		/// Otherwise it does not clear Description, and it runs every section handler through
		/// ParseAndFill.
		/// </summary>
		public async Task<bool> ReadHotelInfoAsync(DataContext context, GdsHotelSegment segment, CancellationToken ct)
		{
			// If there is already description the we do not want to rewrite it
			if (!string.IsNullOrWhiteSpace(segment.Description)) return false;

			FunctionName = $"HPS{segment.LineNumber}";
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			var mdFunc = new Command_CrypticMdFunction(ASession);
			var lines = answer?.longTextString.textStringDetails.Split('\n');
			if (lines == null) return false;
			lines = await mdFunc.LoadFullAnswerAsync(lines, context, ct).ConfigureAwait(false);

			return ParseAndFill(segment, lines);
		}

		/// <summary>
		/// One value per reply section. Base covers lines before the first banner and after a '/$'
		/// line, and each other value follows the banner whose tag it is named after.
		/// </summary>
		private enum LineSection
		{
			Base,
			Rat,
			Ttx,
			Inc,
			Cxl,
			Boo,
			Des,
			Oth,
		}
		/// <summary>
		/// Lines containing 'MORE' in any case are removed first, which drops the paging prompt
		/// along with any other line holding that word. Banner lines are found by substring, change
		/// the section and are not passed on. Returns false only for a null array.
		/// </summary>
		public bool ParseAndFill(GdsHotelSegment segment, string[] lines)
		{
			var section = LineSection.Base;

			if (lines == null)
				return false;
			foreach (var line in lines.Where(x => !x.Contains("MORE", StringComparison.OrdinalIgnoreCase)))
			{
				if (line.IndexOf("RATE INFORMATION--------------------------------R - RAT", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Rat;
					continue;
				}
				if (line.IndexOf("ALL KNOWN TAXES AND ESTIMATED TOTAL AMOUNT------T - TTX", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Ttx;
					continue;
				}
				if (line.IndexOf("RATE INCLUSIONS / EXTRAS------------------------I - INC", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Inc;
					continue;
				}
				if (line.IndexOf("CANCELLATION POLICIES---------------------------C - CXL", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Cxl;
					continue;
				}
				if (line.IndexOf("BOOKING REQUIREMENTS----------------------------B - BOO", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Boo;
					continue;
				}
				if (line.IndexOf("ROOM AND RATE DESCRIPTION-----------------------D - DES", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Des;
					continue;
				}
				if (line.IndexOf("OTHER INFORMATION-------------------------------O - OTH", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Oth;
					continue;
				}
				// A line starting with '/$' leaves the current banner section and returns to Base.
				if (line.StartsWith("/$", StringComparison.InvariantCulture))
				{
					section = LineSection.Base;
					continue;
				}
				if (section == LineSection.Base) this.ParseBase(segment, line);
				if (section == LineSection.Rat) this.ParseRat(segment, line);
				if (section == LineSection.Ttx) this.ParseTtx(segment, line);
				if (section == LineSection.Inc) this.ParseInc(segment, line);
				if (section == LineSection.Cxl) this.ParseCxl(segment, line);
				if (section == LineSection.Boo) this.ParseBoo(segment, line);
				if (section == LineSection.Des) this.ParseDes(segment, line);
				if (section == LineSection.Oth) this.ParseOth(segment, line);
			}
			return true;
		}

		/// <summary>
		/// Runs the same section walk as ParseAndFill but forwards only description lines. In the
		/// sample reply above no description banner appears, so lines after the rate banner stay in
		/// Rat and Description keeps the empty value set by the caller.
		/// </summary>
		public bool ParseAndFillDescription(GdsHotelSegment segment, string[] lines)
		{
			var section = LineSection.Base;

			if (lines == null)
				return false;
			foreach (var line in lines.Where(x => !x.Contains("MORE", StringComparison.OrdinalIgnoreCase)))
			{
				if (line.IndexOf("RATE INFORMATION--------------------------------R - RAT", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Rat;
					continue;
				}
				if (line.IndexOf("ALL KNOWN TAXES AND ESTIMATED TOTAL AMOUNT------T - TTX", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Ttx;
					continue;
				}
				if (line.IndexOf("RATE INCLUSIONS / EXTRAS------------------------I - INC", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Inc;
					continue;
				}
				if (line.IndexOf("CANCELLATION POLICIES---------------------------C - CXL", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Cxl;
					continue;
				}
				if (line.IndexOf("BOOKING REQUIREMENTS----------------------------B - BOO", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Boo;
					continue;
				}
				if (line.IndexOf("ROOM AND RATE DESCRIPTION-----------------------D - DES", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Des;
					continue;
				}
				if (line.IndexOf("OTHER INFORMATION-------------------------------O - OTH", StringComparison.InvariantCulture) >= 0)
				{
					section = LineSection.Oth;
					continue;
				}
				if (line.StartsWith("/$", StringComparison.InvariantCulture))
				{
					section = LineSection.Base;
					continue;
				}
				if (section == LineSection.Des) this.ParseDes(segment, line);
			}
			return true;
		}
		private void ParseBase(GdsHotelSegment segment, string line)
		{

		}

		private void ParseRat(GdsHotelSegment segment, string line)
		{

		}

		private void ParseTtx(GdsHotelSegment segment, string line)
		{

		}
		private void ParseInc(GdsHotelSegment segment, string line)
		{

		}

		private void ParseCxl(GdsHotelSegment segment, string line)
		{

		}
		private void ParseBoo(GdsHotelSegment segment, string line)
		{

		}

		/// <summary>
		/// Appends each line untrimmed after a newline and skips any line containing 'END OF
		/// DISPLAY' in any case. Starting from an empty description, the lines 'KING BED' and 'NON
		/// SMOKING' give '\nKING BED\nNON SMOKING'.
		/// </summary>
		private void ParseDes(GdsHotelSegment segment, string line)
		{
			if (!line.Contains("END OF DISPLAY", StringComparison.InvariantCultureIgnoreCase)) segment.Description += "\n" + line;
		}
		private void ParseOth(GdsHotelSegment segment, string line)
		{

		}
	}
}
